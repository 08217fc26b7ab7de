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
	/// 选择学科专业：1 一级学科，2 二级学科，3 获硕士学位专业（二级学科或硕士专业学位领域）
	/// </summary>
	public class FrmSelectName : Form
	{
		#region FrmSelectName Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtName;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmSelectName Overloaded Constructors

		/// <summary>
		/// 选择获硕士学位专业
		/// </summary>
		public FrmSelectName()
			: this(3)
		{
		}

		/// <summary>
		/// 选择学科专业
		/// </summary>
		/// <param name="n">1 一级学科，2 二级学科，3 获硕士学位专业</param>
		public FrmSelectName(int n)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			this.mode = (n == 1 || n == 2) ? n : 3;
			switch (this.mode)
			{
				case 1:
					this.Text = "选择一级学科";
					break;
				case 2:
					this.Text = "选择二级学科";
					break;
				default:
					this.Text = "选择获硕士学位专业";
					break;
			}
		}
		#endregion

		#region FrmSelectName Load event Methods

		private static string _masterSpec = "";
		/// <summary>
		/// 选中的学科专业名称
		/// </summary>
		public static string MasterSpec
		{
			set { _masterSpec = value == null ? "" : value; }
			get { return _masterSpec; }
		}

		private int mode = 3;
		private CodeManager cmr = new CodeManager();

		private void FrmSelectName_Load(object sender, EventArgs e)
		{
			this.treeView1.BeginUpdate();
			//学科门类 → 一级学科 → 二级学科，按代码前缀归属
			Dictionary<string, TreeNode> sorts = new Dictionary<string, TreeNode>();
			Dictionary<string, TreeNode> firsts = new Dictionary<string, TreeNode>();
			DataTable dt = cmr.GetSubjectSortName();
			if (dt != null)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string code = dt.Rows[i]["Code"].ToString().Trim();
					TreeNode node = this.NewNode(dt.Rows[i], false);
					if (node != null)
					{
						this.treeView1.Nodes.Add(node);
						sorts[code] = node;
					}
				}
			}
			dt = cmr.GetFirstSubjectName();
			if (dt != null)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string code = dt.Rows[i]["Code"].ToString().Trim();
					TreeNode node = this.NewNode(dt.Rows[i], this.mode == 1);
					if (node == null || code.Length < 2)
						continue;
					TreeNode parent;
					if (sorts.TryGetValue(code.Substring(0, 2), out parent))
						parent.Nodes.Add(node);
					else
						this.treeView1.Nodes.Add(node);
					firsts[code] = node;
				}
			}
			if (this.mode >= 2)
			{
				TreeNode selfNode = null;
				dt = cmr.GetSecondSubjectName();
				if (dt != null)
				{
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						string code = dt.Rows[i]["Code"].ToString().Trim();
						TreeNode node = this.NewNode(dt.Rows[i], true);
						if (node == null)
							continue;
						//自主设置专业（代码 x）只在选择二级学科时列出
						if (code.Length < 4)
						{
							if (this.mode == 2 && selfNode == null)
								selfNode = node;
							continue;
						}
						TreeNode parent;
						if (firsts.TryGetValue(code.Substring(0, 4), out parent) || sorts.TryGetValue(code.Substring(0, 2), out parent))
							parent.Nodes.Add(node);
						else
							this.treeView1.Nodes.Add(node);
					}
				}
				if (selfNode != null)
					this.treeView1.Nodes.Add(selfNode);
			}
			if (this.mode == 3)
			{
				//硕士专业学位：类别 → 领域
				DataTable spec = cmr.GetDegreeSpec(1);
				if (spec != null && spec.Rows.Count > 0)
				{
					TreeNode specRoot = this.treeView1.Nodes.Add("硕士专业学位");
					for (int i = 0; i < spec.Rows.Count; i++)
					{
						string name = spec.Rows[i]["CodeName"].ToString().Trim();
						if (name == "")
							continue;
						TreeNode node = specRoot.Nodes.Add(name);
						DataTable domain = cmr.GetDamain(name);
						if (domain != null)
						{
							for (int a = 0; a < domain.Rows.Count; a++)
							{
								TreeNode child = this.NewNode(domain.Rows[a], true);
								if (child != null)
									node.Nodes.Add(child);
							}
						}
						//无领域的类别本身可选
						if (node.Nodes.Count == 0)
							node.Tag = spec.Rows[i]["Code"].ToString().Trim();
					}
				}
			}
			this.treeView1.EndUpdate();
		}

		/// <summary>
		/// 新建节点，可选的节点 Tag 为代码
		/// </summary>
		private TreeNode NewNode(DataRow row, bool selectable)
		{
			string name = row["CodeName"].ToString().Trim();
			if (name == "")
				return null;
			TreeNode node = new TreeNode(name);
			if (selectable)
				node.Tag = row["Code"].ToString().Trim();
			return node;
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.txtName.Text = e.Node.Tag == null ? "" : e.Node.Text;
		}

		private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node.Tag != null && e.Node.Nodes.Count == 0)
			{
				this.treeView1.SelectedNode = e.Node;
				this.btnOk_Click(sender, EventArgs.Empty);
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			TreeNode node = this.treeView1.SelectedNode;
			if (node == null || node.Tag == null)
			{
				MessageBox.Show(this.mode == 1 ? "请选择一级学科!" : (this.mode == 2 ? "请选择二级学科!" : "请选择专业!"),
					"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			_masterSpec = node.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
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
			this.txtName = new TextBox();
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
			this.treeView1.Size = new Size(307, 380);
			this.treeView1.TabIndex = 0;
			this.treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 398);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "专业：";
			// 
			// txtName
			// 
			this.txtName.BackColor = SystemColors.ButtonHighlight;
			this.txtName.Location = new Point(46, 395);
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = true;
			this.txtName.Size = new Size(265, 21);
			this.txtName.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(77, 422);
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
			this.btnClose.Location = new Point(176, 422);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmSelectName
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(316, 450);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelectName";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择获硕士学位专业";
			this.Load += new EventHandler(this.FrmSelectName_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
