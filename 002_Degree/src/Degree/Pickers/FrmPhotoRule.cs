#region File Scope Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
#endregion

namespace Degree
{
	/// <summary>
	/// 相片命名规则维护：规则形如“身份证件号码_姓名.jpg”，
	/// 字段名称取自 xmlData/RuleFields.xml，规则保存在 xmlData/PhotoRules.xml（PhotoRule 行：Name、Value）
	/// </summary>
	public class FrmPhotoRule : Form
	{
		#region FrmPhotoRule Control Declarations

		private Label label1;
		private ListBox lstFields;
		private Button btnAdd;
		private Button btnUndo;
		private Label label2;
		private ComboBox cboSeparator;
		private Label label3;
		private ComboBox cboExt;
		private Label label4;
		private TextBox txtRule;
		private Button btnInsert;
		private Label label5;
		private ListBox lstRules;
		private Button btnDelete;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmPhotoRule Overloaded Constructors

		public FrmPhotoRule()
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
		}
		#endregion

		#region FrmPhotoRule Load event Methods

		//可用的分隔符，与 PhotoInput 的拆分字符一致，最后一项为不用分隔符
		private static readonly string[] separators = new string[] { "_", "-", "$", "" };

		private string rulesPath = Path.Combine(Path.Combine(Application.StartupPath, "xmlData"), "PhotoRules.xml");
		private string fieldsPath = Path.Combine(Path.Combine(Application.StartupPath, "xmlData"), "RuleFields.xml");
		//字段名称 → 数据库列名
		private Dictionary<string, string> fieldColumns = new Dictionary<string, string>();
		//正在编辑的规则中的字段
		private List<string> parts = new List<string>();
		private DataSet rules = null;

		private void FrmPhotoRule_Load(object sender, EventArgs e)
		{
			this.cboSeparator.SelectedIndex = 0;
			this.cboExt.SelectedIndex = 0;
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
					if (item.NodeType != XmlNodeType.Element || item.ChildNodes.Count < 2)
						continue;
					string caption = item.ChildNodes[0].InnerText.Trim();
					if (caption == "" || this.fieldColumns.ContainsKey(caption))
						continue;
					this.fieldColumns.Add(caption, item.ChildNodes[1].InnerText.Trim());
					this.lstFields.Items.Add(caption);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("读取相片命名字段失败(" + this.fieldsPath + ")：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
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
			if (File.Exists(this.rulesPath))
			{
				try
				{
					this.rules.ReadXml(this.rulesPath);
				}
				catch (Exception ex)
				{
					MessageBox.Show("读取相片命名规则失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.rules = new DataSet("PhotoRules");
				}
			}
			DataTable table = this.rules.Tables["PhotoRule"];
			if (table == null)
				table = this.rules.Tables.Add("PhotoRule");
			if (!table.Columns.Contains("Name"))
				table.Columns.Add("Name", typeof(string));
			if (!table.Columns.Contains("Value"))
				table.Columns.Add("Value", typeof(string));
			for (int i = 0; i < table.Rows.Count; i++)
			{
				string name = table.Rows[i]["Name"].ToString().Trim();
				if (name != "" && !this.lstRules.Items.Contains(name))
					this.lstRules.Items.Add(name);
			}
		}

		private string Separator
		{
			get { return separators[Math.Max(0, this.cboSeparator.SelectedIndex)]; }
		}

		private string Extension
		{
			get
			{
				string ext = this.cboExt.Text.Trim();
				if (ext != "" && !ext.StartsWith("."))
					ext = "." + ext;
				return ext;
			}
		}

		/// <summary>
		/// 显示正在编辑的规则
		/// </summary>
		private void ShowRule()
		{
			this.txtRule.Text = this.parts.Count == 0 ? "" : string.Join(this.Separator, this.parts.ToArray()) + this.Extension;
			this.btnUndo.Enabled = this.parts.Count > 0;
			this.btnInsert.Enabled = this.parts.Count > 0;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.lstFields.SelectedItem == null)
				return;
			if (this.Separator == "" && this.parts.Count > 0)
			{
				MessageBox.Show("不使用分隔符时只能选择一个字段!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.parts.Add(this.lstFields.SelectedItem.ToString());
			this.ShowRule();
		}

		private void lstFields_DoubleClick(object sender, EventArgs e)
		{
			this.btnAdd_Click(sender, e);
		}

		private void btnUndo_Click(object sender, EventArgs e)
		{
			if (this.parts.Count > 0)
				this.parts.RemoveAt(this.parts.Count - 1);
			this.ShowRule();
		}

		private void cboRule_Changed(object sender, EventArgs e)
		{
			if (this.Separator == "" && this.parts.Count > 1)
				this.parts.RemoveRange(1, this.parts.Count - 1);
			this.ShowRule();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			string ext = this.Extension;
			if (ext.Length < 2 || ext.IndexOfAny(new char[] { '_', '-', '$', '\\', '/', '*', '?' }) >= 0 || ext.LastIndexOf('.') != 0)
			{
				MessageBox.Show("请填写正确的扩展名，如 .jpg", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			string rule = this.txtRule.Text.Trim();
			if (this.lstRules.Items.Contains(rule))
			{
				MessageBox.Show("该规则已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.lstRules.Items.Add(rule);
			this.lstRules.SelectedItem = rule;
			this.parts.Clear();
			this.ShowRule();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.lstRules.SelectedIndex < 0)
				return;
			if (MessageBox.Show("是否删除规则“" + this.lstRules.SelectedItem + "”?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
				table.Rows.Clear();
				foreach (object item in this.lstRules.Items)
				{
					string rule = item.ToString();
					DataRow row = table.NewRow();
					row["Name"] = rule;
					row["Value"] = this.GetRuleColumns(rule);
					table.Rows.Add(row);
				}
				Directory.CreateDirectory(Path.GetDirectoryName(this.rulesPath));
				this.rules.WriteXml(this.rulesPath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("保存相片命名规则失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region FrmPhotoRule Helper Methods

		/// <summary>
		/// 把规则中的字段名称换成列名，如 身份证件号码_姓名.jpg → IdentityID_Name.jpg
		/// </summary>
		private string GetRuleColumns(string rule)
		{
			int dot = rule.IndexOf('.');
			if (dot < 0)
				return rule;
			string value = "";
			int start = 0;
			for (int i = 0; i <= dot; i++)
			{
				if (i == dot || Array.IndexOf(separators, rule[i].ToString()) >= 0)
				{
					string caption = rule.Substring(start, i - start);
					string column;
					value += this.fieldColumns.TryGetValue(caption, out column) ? column : caption;
					if (i < dot)
						value += rule[i];
					start = i + 1;
				}
			}
			return value + rule.Substring(dot);
		}
		#endregion

		#region Dispose Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new Container();
			this.label1 = new Label();
			this.lstFields = new ListBox();
			this.btnAdd = new Button();
			this.btnUndo = new Button();
			this.label2 = new Label();
			this.cboSeparator = new ComboBox();
			this.label3 = new Label();
			this.cboExt = new ComboBox();
			this.label4 = new Label();
			this.txtRule = new TextBox();
			this.btnInsert = new Button();
			this.label5 = new Label();
			this.lstRules = new ListBox();
			this.btnDelete = new Button();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "可用字段：";
			// 
			// lstFields
			// 
			this.lstFields.FormattingEnabled = true;
			this.lstFields.ItemHeight = 12;
			this.lstFields.Location = new Point(8, 28);
			this.lstFields.Name = "lstFields";
			this.lstFields.Size = new Size(150, 148);
			this.lstFields.TabIndex = 1;
			this.lstFields.DoubleClick += new EventHandler(this.lstFields_DoubleClick);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(166, 28);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(75, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "添加(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnUndo
			// 
			this.btnUndo.Location = new Point(166, 57);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new Size(75, 23);
			this.btnUndo.TabIndex = 3;
			this.btnUndo.Text = "撤销(&U)";
			this.btnUndo.UseVisualStyleBackColor = true;
			this.btnUndo.Click += new EventHandler(this.btnUndo_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(166, 96);
			this.label2.Name = "label2";
			this.label2.Size = new Size(53, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "分隔符：";
			// 
			// cboSeparator
			// 
			this.cboSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSeparator.FormattingEnabled = true;
			this.cboSeparator.Items.AddRange(new object[] { "_ （下划线）", "- （减号）", "$", "无" });
			this.cboSeparator.Location = new Point(222, 92);
			this.cboSeparator.Name = "cboSeparator";
			this.cboSeparator.Size = new Size(110, 20);
			this.cboSeparator.TabIndex = 5;
			this.cboSeparator.SelectedIndexChanged += new EventHandler(this.cboRule_Changed);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(166, 126);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 12);
			this.label3.TabIndex = 6;
			this.label3.Text = "扩展名：";
			// 
			// cboExt
			// 
			this.cboExt.FormattingEnabled = true;
			this.cboExt.Items.AddRange(new object[] { ".jpg", ".jpeg", ".gif", ".bmp", ".png" });
			this.cboExt.Location = new Point(222, 122);
			this.cboExt.MaxLength = 10;
			this.cboExt.Name = "cboExt";
			this.cboExt.Size = new Size(110, 20);
			this.cboExt.TabIndex = 7;
			this.cboExt.SelectedIndexChanged += new EventHandler(this.cboRule_Changed);
			this.cboExt.TextChanged += new EventHandler(this.cboRule_Changed);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(8, 190);
			this.label4.Name = "label4";
			this.label4.Size = new Size(41, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "规则：";
			// 
			// txtRule
			// 
			this.txtRule.BackColor = SystemColors.ButtonHighlight;
			this.txtRule.Location = new Point(52, 186);
			this.txtRule.Name = "txtRule";
			this.txtRule.ReadOnly = true;
			this.txtRule.Size = new Size(200, 21);
			this.txtRule.TabIndex = 9;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new Point(258, 185);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new Size(75, 23);
			this.btnInsert.TabIndex = 10;
			this.btnInsert.Text = "加入(&I)";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(8, 218);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 12);
			this.label5.TabIndex = 11;
			this.label5.Text = "已有规则：";
			// 
			// lstRules
			// 
			this.lstRules.FormattingEnabled = true;
			this.lstRules.ItemHeight = 12;
			this.lstRules.Location = new Point(8, 236);
			this.lstRules.Name = "lstRules";
			this.lstRules.Size = new Size(244, 112);
			this.lstRules.TabIndex = 12;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new Point(258, 236);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(75, 23);
			this.btnDelete.TabIndex = 13;
			this.btnDelete.Text = "删除(&D)";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(90, 360);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(71, 23);
			this.btnOk.TabIndex = 14;
			this.btnOk.Text = "保存(&O)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(180, 360);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 15;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmPhotoRule
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(342, 392);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lstRules);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.txtRule);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cboExt);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cboSeparator);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnUndo);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.lstFields);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPhotoRule";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "相片命名规则";
			this.Load += new EventHandler(this.FrmPhotoRule_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
