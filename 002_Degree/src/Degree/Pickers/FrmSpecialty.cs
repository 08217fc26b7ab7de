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
	/// 选择高等学校本、专科专业（门类 → 专业类 → 专业）
	/// </summary>
	public class FrmSpecialty : Form
	{
		#region FrmSpecialty Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtSpecialty;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmSpecialty Overloaded Constructors

		public FrmSpecialty()
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
		}
		#endregion

		#region FrmSpecialty Load event Methods

		private static string _specialty = "";
		/// <summary>
		/// 选中的专业名称
		/// </summary>
		public static string Specialty
		{
			set { _specialty = value == null ? "" : value; }
			get { return _specialty; }
		}

		private CodeManager cmr = new CodeManager();

		private void FrmSpecialty_Load(object sender, EventArgs e)
		{
			DataTable dt = cmr.GetCodeName(CodeSort.Specialty);
			if (dt == null)
			{
				MessageBox.Show("读取专业代码失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//按代码组成树：xx0000 门类（不可选），xxxx00 专业类，其余为专业
			Dictionary<string, TreeNode> sorts = new Dictionary<string, TreeNode>();
			Dictionary<string, TreeNode> classes = new Dictionary<string, TreeNode>();
			this.treeView1.BeginUpdate();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				string code = dt.Rows[i]["Code"].ToString().Trim();
				string name = dt.Rows[i]["CodeName"].ToString().Trim();
				//自主设置专业（代码 x）不在此列
				if (code.Length != 6 || name == "")
					continue;
				TreeNode node = new TreeNode(name);
				TreeNode parent = null;
				if (code.EndsWith("0000"))
					sorts[code.Substring(0, 2)] = node;
				else
				{
					node.Tag = code;
					if (code.EndsWith("00"))
					{
						sorts.TryGetValue(code.Substring(0, 2), out parent);
						classes[code.Substring(0, 4)] = node;
					}
					else if (!classes.TryGetValue(code.Substring(0, 4), out parent))
						sorts.TryGetValue(code.Substring(0, 2), out parent);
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
			this.txtSpecialty.Text = e.Node.Tag == null ? "" : e.Node.Text;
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
				MessageBox.Show("请选择专业!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			_specialty = node.Text;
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
			this.txtSpecialty = new TextBox();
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
			// txtSpecialty
			// 
			this.txtSpecialty.BackColor = SystemColors.ButtonHighlight;
			this.txtSpecialty.Location = new Point(46, 395);
			this.txtSpecialty.Name = "txtSpecialty";
			this.txtSpecialty.ReadOnly = true;
			this.txtSpecialty.Size = new Size(265, 21);
			this.txtSpecialty.TabIndex = 2;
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
			// FrmSpecialty
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(316, 450);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtSpecialty);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSpecialty";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择专业";
			this.Load += new EventHandler(this.FrmSpecialty_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
