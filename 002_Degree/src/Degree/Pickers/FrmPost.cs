#region File Scope Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;
#endregion

namespace Degree
{
	/// <summary>
	/// 选择专业技术职务（职称）：类别 → 职务
	/// </summary>
	public class FrmPost : Form
	{
		#region FrmPost Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtDuty;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmPost Overloaded Constructors

		/// <summary>
		/// 在录入表格中点击导师职称时（Currency.teacherPost 为真）选择导师职称，否则选择技术职务
		/// </summary>
		public FrmPost()
			: this(Currency.teacherPost)
		{
		}

		/// <summary>
		/// 选择职称
		/// </summary>
		/// <param name="isTeacher">true 为导师职称</param>
		public FrmPost(bool isTeacher)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			if (isTeacher)
			{
				this.Text = "选择导师职称";
				this.label1.Text = "导师职称：";
			}
		}
		#endregion

		#region FrmPost Load event Methods

		private static string _duty = "";
		/// <summary>
		/// 选中的职务名称
		/// </summary>
		public static string Duty
		{
			set { _duty = value == null ? "" : value; }
			get { return _duty; }
		}

		private CodeManager cmr = new CodeManager();

		private void FrmPost_Load(object sender, EventArgs e)
		{
			//类别（Description='0'）下挂各职务（Description='1'）
			DataTable dt = cmr.GetPost();
			this.treeView1.BeginUpdate();
			if (dt != null && dt.Rows.Count > 0)
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string code = dt.Rows[i]["Code"].ToString().Trim();
					string name = dt.Rows[i]["CodeName"].ToString().Trim();
					if (name == "")
						continue;
					TreeNode node = this.treeView1.Nodes.Add(name);
					node.Tag = code;
					DataTable duty = code == "" ? null : cmr.GetDuty(code);
					if (duty == null)
						continue;
					for (int a = 0; a < duty.Rows.Count; a++)
					{
						if (duty.Rows[a]["CodeName"].ToString().Trim() != "")
							node.Nodes.Add(duty.Rows[a]["CodeName"].ToString().Trim()).Tag = duty.Rows[a]["Code"].ToString().Trim();
					}
				}
			}
			else
			{
				//码表中未区分类别时列出全部职务
				dt = cmr.GetSort(CodeSort.Post);
				if (dt != null)
				{
					for (int i = 0; i < dt.Rows.Count; i++)
					{
						if (dt.Rows[i]["CodeName"].ToString().Trim() != "")
							this.treeView1.Nodes.Add(dt.Rows[i]["CodeName"].ToString().Trim()).Tag = dt.Rows[i]["Code"].ToString().Trim();
					}
				}
			}
			this.treeView1.EndUpdate();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.txtDuty.Text = e.Node.Text;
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
			if (this.treeView1.SelectedNode == null)
			{
				MessageBox.Show("请选择职称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			_duty = this.treeView1.SelectedNode.Text;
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
			this.txtDuty = new TextBox();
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
			this.treeView1.Size = new Size(267, 320);
			this.treeView1.TabIndex = 0;
			this.treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 338);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "职称：";
			// 
			// txtDuty
			// 
			this.txtDuty.BackColor = SystemColors.ButtonHighlight;
			this.txtDuty.Location = new Point(70, 335);
			this.txtDuty.Name = "txtDuty";
			this.txtDuty.ReadOnly = true;
			this.txtDuty.Size = new Size(201, 21);
			this.txtDuty.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(57, 362);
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
			this.btnClose.Location = new Point(156, 362);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmPost
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(276, 390);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtDuty);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPost";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择专业技术职务";
			this.Load += new EventHandler(this.FrmPost_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
