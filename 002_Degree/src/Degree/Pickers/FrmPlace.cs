#region File Scope Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;
#endregion

namespace Degree
{
	/// <summary>
	/// 选择籍贯（省 → 市 → 县）
	/// Place 为籍贯全称；Sheng 为省份名称，City 为所选市、县的名称，
	/// 调用方用 cmr.GetCode(CodeSort.Canton, City 或 Sheng) 求籍贯代码
	/// </summary>
	public class FrmPlace : Form
	{
		#region FrmPlace Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtPlace;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmPlace Overloaded Constructors

		public FrmPlace()
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
		}
		#endregion

		#region FrmPlace Load event Methods

		private static string _place = "";
		/// <summary>
		/// 籍贯全称，如 河北省石家庄市长安区
		/// </summary>
		public static string Place
		{
			set { _place = value == null ? "" : value; }
			get { return _place; }
		}

		private static string _city = "";
		/// <summary>
		/// 所选市、县的名称（在码表中不唯一时取其上级，都不唯一时为空）
		/// </summary>
		public static string City
		{
			set { _city = value == null ? "" : value; }
			get { return _city; }
		}

		private static string _sheng = "";
		/// <summary>
		/// 省份名称
		/// </summary>
		public static string Sheng
		{
			set { _sheng = value == null ? "" : value; }
			get { return _sheng; }
		}

		//组成籍贯全称时略去的名称
		private static readonly string[] skipNames = new string[] { "市辖区", "县", "省直辖县级行政区划", "自治区直辖县级行政区划", "省直辖行政单位" };

		private CodeManager cmr = new CodeManager();
		//码表中各名称出现的次数
		private Dictionary<string, int> nameCount = new Dictionary<string, int>();

		private void FrmPlace_Load(object sender, EventArgs e)
		{
			DataTable dt = cmr.GetCodeName(CodeSort.Canton);
			if (dt == null)
			{
				MessageBox.Show("读取行政区划代码失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//按代码组成树：xx0000 省，xxxx00 市，其余为县
			Dictionary<string, TreeNode> provinces = new Dictionary<string, TreeNode>();
			Dictionary<string, TreeNode> cities = new Dictionary<string, TreeNode>();
			this.treeView1.BeginUpdate();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				string code = dt.Rows[i]["Code"].ToString().Trim();
				string name = dt.Rows[i]["CodeName"].ToString().Trim();
				if (code == "" || name == "")
					continue;
				int count;
				this.nameCount.TryGetValue(name, out count);
				this.nameCount[name] = count + 1;

				TreeNode node = new TreeNode(name);
				node.Tag = code;
				TreeNode parent = null;
				if (code.Length != 6 || code.EndsWith("0000"))
				{
					if (code.Length == 6)
						provinces[code.Substring(0, 2)] = node;
				}
				else if (code.EndsWith("00"))
				{
					provinces.TryGetValue(code.Substring(0, 2), out parent);
					cities[code.Substring(0, 4)] = node;
				}
				else
				{
					if (!cities.TryGetValue(code.Substring(0, 4), out parent))
						provinces.TryGetValue(code.Substring(0, 2), out parent);
				}
				if (parent == null)
					this.treeView1.Nodes.Add(node);
				else
					parent.Nodes.Add(node);
			}
			this.treeView1.EndUpdate();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.txtPlace.Text = GetPlaceName(e.Node);
		}

		private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node.Nodes.Count == 0)
			{
				this.treeView1.SelectedNode = e.Node;
				this.btnOk_Click(sender, EventArgs.Empty);
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			TreeNode node = this.treeView1.SelectedNode;
			if (node == null)
			{
				MessageBox.Show("请选择籍贯!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//省份
			TreeNode root = node;
			while (root.Parent != null)
				root = root.Parent;
			_sheng = root.Text;
			//市、县：取最具体且在码表中唯一的名称，以便按名称求得正确的代码
			_city = "";
			for (TreeNode n = node; n != null && n.Level > 0; n = n.Parent)
			{
				int count;
				if (this.nameCount.TryGetValue(n.Text, out count) && count == 1)
				{
					_city = n.Text;
					break;
				}
			}
			_place = GetPlaceName(node);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region FrmPlace Helper Methods

		/// <summary>
		/// 由省到所选节点组成籍贯全称
		/// </summary>
		private static string GetPlaceName(TreeNode node)
		{
			string place = "";
			for (TreeNode n = node; n != null; n = n.Parent)
			{
				if (n.Level > 0 && Array.IndexOf(skipNames, n.Text) >= 0)
					continue;
				place = n.Text + place;
			}
			return place;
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
			this.treeView1 = new TreeView();
			this.label1 = new Label();
			this.txtPlace = new TextBox();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// treeView1
			// 
			this.treeView1.FullRowSelect = true;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new Point(4, 9);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new Size(267, 350);
			this.treeView1.TabIndex = 0;
			this.treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 368);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "籍贯：";
			// 
			// txtPlace
			// 
			this.txtPlace.BackColor = SystemColors.ButtonHighlight;
			this.txtPlace.Location = new Point(46, 365);
			this.txtPlace.Name = "txtPlace";
			this.txtPlace.ReadOnly = true;
			this.txtPlace.Size = new Size(225, 21);
			this.txtPlace.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(57, 392);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(71, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "确认(&O)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(156, 392);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmPlace
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(276, 419);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtPlace);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPlace";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择籍贯";
			this.Load += new EventHandler(this.FrmPlace_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
