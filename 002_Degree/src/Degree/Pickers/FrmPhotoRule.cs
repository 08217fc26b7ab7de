/*
 * Maintains photo file-name rules. On load it reads field captions with their column names from
 * RuleFields.xml and the saved rule names from PhotoRules.xml. The user appends fields to parts,
 * joined by the chosen separator and ending in the extension, and inserts the finished rule into
 * the list. Save rebuilds the PhotoRule table from the list, storing each rule as Name and, as
 * Value, the same rule with captions replaced by column names. Nothing is written before Save, so
 * Cancel discards every list change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Degree
{
	/// <summary>
	/// 相片命名规则维护：规则形如“身份证件号码_姓名.jpg”，
	/// 字段名称取自 xmlData/RuleFields.xml，规则保存在 xmlData/PhotoRules.xml（PhotoRule 行：Name、Value）
	/// </summary>
	public class FrmPhotoRule : FrmDialog
	{
		//可用的分隔符，与 PhotoInput 的拆分字符一致，最后一项为不用分隔符
		private static readonly string[] separators = { "_", "-", "$", "" };

		private string rulesPath = Path.Combine(Application.StartupPath, "xmlData", "PhotoRules.xml");
		private string fieldsPath = Path.Combine(Application.StartupPath, "xmlData", "RuleFields.xml");
		private ListBox lstFields;
		private ListBox lstRules;
		private ComboBox cboSeparator;
		private ComboBox cboExt;
		private TextBox txtRule;
		private Button btnAdd;
		private Button btnUndo;
		private Button btnInsert;
		//字段名称 → 数据库列名
		private Dictionary<string, string> fieldColumns = new Dictionary<string, string>();
		//正在编辑的规则中的字段
		private List<string> parts = new List<string>();
		/// <summary>
		/// Built in LoadRules, which guarantees the PhotoRule table with Name and Value columns
		/// that btnOk_Click depends on.
		/// </summary>
		private DataSet rules;

		public FrmPhotoRule()
			: base("相片命名规则", 342, 392)
		{
			this.AddLabel("可用字段：", 8, 10);
			this.lstFields = this.Add(new ListBox(), 8, 28, 150, 148);
			this.lstFields.DoubleClick += this.btnAdd_Click;
			this.btnAdd = this.AddButton("添加(&A)", 166, 28, 75, this.btnAdd_Click);
			this.btnUndo = this.AddButton("撤销(&U)", 166, 57, 75, (s, e) =>
			{
				if (this.parts.Count > 0)
					this.parts.RemoveAt(this.parts.Count - 1);
				this.ShowRule();
			});
			this.AddLabel("分隔符：", 166, 96);
			this.cboSeparator = this.Add(new ComboBox(), 222, 92, 110, 20);
			this.cboSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSeparator.Items.AddRange(new object[] { "_ （下划线）", "- （减号）", "$", "无" });
			this.AddLabel("扩展名：", 166, 126);
			this.cboExt = this.Add(new ComboBox(), 222, 122, 110, 20);
			this.cboExt.Items.AddRange(new object[] { ".jpg", ".jpeg", ".gif", ".bmp", ".png" });
			this.cboExt.MaxLength = 10;
			this.AddLabel("规则：", 8, 190);
			this.txtRule = this.AddReadOnlyBox(52, 186, 200);
			this.btnInsert = this.AddButton("加入(&I)", 258, 185, 75, this.btnInsert_Click);
			this.AddLabel("已有规则：", 8, 218);
			this.lstRules = this.Add(new ListBox(), 8, 236, 244, 112);
			this.AddButton("删除(&D)", 258, 236, 75, this.btnDelete_Click);
			this.AddButton("保存(&O)", 90, 360, 71, this.btnOk_Click);
			this.CancelButton = this.AddButton("取消(&C)", 180, 360, 71, null);

			// Initial selections are set before the handlers are attached, so cboRule_Changed does
			// not fire during construction.
			this.cboSeparator.SelectedIndex = 0;
			this.cboExt.SelectedIndex = 0;
			this.cboSeparator.SelectedIndexChanged += this.cboRule_Changed;
			// TextChanged is used because the extension box is editable, so typed text must also
			// refresh the rule.
			this.cboExt.TextChanged += this.cboRule_Changed;
		}

		protected override void OnLoad(EventArgs e)
		{
			// ShowRule after loading sets the empty initial rule and disables Undo and Insert.
			base.OnLoad(e);
			this.LoadFields();
			this.LoadRules();
			this.ShowRule();
		}

		/// <summary>
		/// 读取可用的字段：根节点下每项的第一个子节点为字段名称，第二个为列名
		/// </summary>
		private void LoadFields()
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(this.fieldsPath);
				foreach (XmlNode item in doc.DocumentElement.ChildNodes)
				{
					// Non-element nodes and items with fewer than two children yield an empty
					// caption and are skipped, as are repeated captions.
					string caption = item.NodeType == XmlNodeType.Element && item.ChildNodes.Count >= 2 ? item.ChildNodes[0].InnerText.Trim() : "";
					if (caption != "" && !this.fieldColumns.ContainsKey(caption))
					{
						this.fieldColumns.Add(caption, item.ChildNodes[1].InnerText.Trim());
						this.lstFields.Items.Add(caption);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("读取相片命名字段失败(" + this.fieldsPath + ")：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// If reading failed or found no fields, Add stays disabled.
			this.btnAdd.Enabled = this.lstFields.Items.Count > 0;
			if (this.lstFields.Items.Count > 0)
				this.lstFields.SelectedIndex = 0;
		}

		/// <summary>
		/// 读取已有的规则
		/// </summary>
		private void LoadRules()
		{
			this.rules = new DataSet("PhotoRules");
			try
			{
				if (File.Exists(this.rulesPath))
					this.rules.ReadXml(this.rulesPath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("读取相片命名规则失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// An unreadable file is replaced by an empty set so the dialog stays usable; Save
				// then overwrites the file.
				this.rules = new DataSet("PhotoRules");
			}
			// Creates the table and any missing column, so an absent or partial file still yields
			// Name and Value.
			DataTable table = this.rules.Tables["PhotoRule"] ?? this.rules.Tables.Add("PhotoRule");
			foreach (string column in new string[] { "Name", "Value" })
				if (!table.Columns.Contains(column))
					table.Columns.Add(column, typeof(string));
			foreach (DataRow row in table.Rows)
			{
				string name = row["Name"].ToString().Trim();
				if (name != "" && !this.lstRules.Items.Contains(name))
					this.lstRules.Items.Add(name);
			}
		}

		private string Separator
		{
			// SelectedIndex -1 falls back to index 0, the underscore.
			get { return separators[Math.Max(0, this.cboSeparator.SelectedIndex)]; }
		}

		private string Extension
		{
			get
			{
				string ext = this.cboExt.Text.Trim();
				// Typed "png" becomes ".png"; an empty box stays empty and is rejected at insert.
				return ext == "" || ext.StartsWith(".") ? ext : "." + ext;
			}
		}

		/// <summary>
		/// 显示正在编辑的规则
		/// </summary>
		private void ShowRule()
		{
			// E.g. parts 姓名 and 学号 with "-" and ".png" show 姓名-学号.png.
			this.txtRule.Text = this.parts.Count == 0 ? "" : string.Join(this.Separator, this.parts.ToArray()) + this.Extension;
			this.btnUndo.Enabled = this.parts.Count > 0;
			this.btnInsert.Enabled = this.parts.Count > 0;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.lstFields.SelectedItem == null)
				return;
			// With no separator, joined captions could not be split apart again, so only one field
			// is allowed.
			if (this.Separator == "" && this.parts.Count > 0)
			{
				MessageBox.Show("不使用分隔符时只能选择一个字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.parts.Add(this.lstFields.SelectedItem.ToString());
			this.ShowRule();
		}

		private void cboRule_Changed(object sender, EventArgs e)
		{
			// Switching to no separator keeps only the first field.
			if (this.Separator == "" && this.parts.Count > 1)
				this.parts.RemoveRange(1, this.parts.Count - 1);
			this.ShowRule();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			string ext = this.Extension;
			string rule = this.txtRule.Text.Trim();
			// Rejects extensions shorter than two characters, those containing a separator, path
			// or wildcard character, and those with any dot besides the leading one, e.g.
			// ".tar.gz".
			if (ext.Length < 2 || ext.IndexOfAny(new char[] { '_', '-', '$', '\\', '/', '*', '?' }) >= 0 || ext.LastIndexOf('.') != 0)
				MessageBox.Show("请填写正确的扩展名，如 .jpg", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if (this.lstRules.Items.Contains(rule))
				MessageBox.Show("该规则已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
			{
				this.lstRules.Items.Add(rule);
				this.lstRules.SelectedItem = rule;
				this.parts.Clear();
				this.ShowRule();
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.lstRules.SelectedIndex >= 0 && MessageBox.Show("是否删除规则“" + this.lstRules.SelectedItem + "”?",
				"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				this.lstRules.Items.RemoveAt(this.lstRules.SelectedIndex);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.parts.Count > 0 && MessageBox.Show("正在编辑的规则“" + this.txtRule.Text + "”还没有加入规则列表，是否放弃?",
				"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			try
			{
				DataTable table = this.rules.Tables["PhotoRule"];
				// The table is rebuilt from the list as a whole, so deleted rules disappear from
				// the file.
				table.Rows.Clear();
				foreach (object item in this.lstRules.Items)
				{
					DataRow row = table.NewRow();
					row["Name"] = item.ToString();
					row["Value"] = this.GetRuleColumns(item.ToString());
					table.Rows.Add(row);
				}
				Directory.CreateDirectory(Path.GetDirectoryName(this.rulesPath));
				this.rules.WriteXml(this.rulesPath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("保存相片命名规则失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Returning without setting DialogResult keeps the dialog open after a failed
				// save.
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 把规则中的字段名称换成列名，如 身份证件号码_姓名.jpg → IdentityID_Name.jpg
		/// </summary>
		private string GetRuleColumns(string rule)
		{
			// Everything from the first dot onward is the extension and is copied unchanged; a
			// rule with no dot is returned as it is.
			int dot = rule.IndexOf('.');
			if (dot < 0)
				return rule;
			string value = "";
			int start = 0;
			for (int i = 0; i <= dot; i++)
			{
				// A caption ends at each separator character and at the dot; a single character
				// never equals the empty separator, so that entry never splits.
				if (i == dot || Array.IndexOf(separators, rule[i].ToString()) >= 0)
				{
					string caption = rule.Substring(start, i - start);
					string column;
					// Captions missing from fieldColumns are kept as they are. E.g. 姓名-学号.png has
					// its dot at 5: the '-' at 2 closes 姓名 and the dot closes 学号, each is swapped
					// for its column, and '-' and ".png" are kept.
					value += this.fieldColumns.TryGetValue(caption, out column) ? column : caption;
					if (i < dot)
						value += rule[i];
					start = i + 1;
				}
			}
			return value + rule.Substring(dot);
		}
	}
}
