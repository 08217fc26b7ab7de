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
	/// 选择两级代码：
	/// 0 入学前（前置）最高学历（文化程度代码），1 学生类别（学士），2 培养方式
	/// </summary>
	public class FrmCulture : Form
	{
		#region FrmCulture Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtCulture;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmCulture Overloaded Constructors

		/// <summary>
		/// 选择两级代码
		/// </summary>
		/// <param name="frm">父窗体</param>
		/// <param name="kind">0 文化程度，1 学生类别，2 培养方式</param>
		public FrmCulture(Form frm, int kind)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			this.kind = kind;
			//MDI 子窗体不能作为所有者
			if (frm != null && frm.TopLevel && !frm.IsDisposed)
				this.Owner = frm;
			switch (kind)
			{
				case 1:
					this.Text = "选择学生类别";
					this.label1.Text = "类别：";
					break;
				case 2:
					this.Text = "选择培养方式";
					this.label1.Text = "方式：";
					break;
				default:
					this.Text = "选择入学前最高学历";
					this.label1.Text = "学历：";
					break;
			}
		}
		#endregion

		#region FrmCulture Load event Methods

		private static string _culture = "";
		/// <summary>
		/// 选中的名称
		/// </summary>
		public static string Culture
		{
			set { _culture = value == null ? "" : value; }
			get { return _culture; }
		}

		private int kind = 0;
		private CodeManager cmr = new CodeManager();
		//学生类别第一级代码，其位置即 GetStudentSecond 的参数
		private static readonly string[] studentCodes = new string[] { "20", "30", "40", "60", "80" };

		private void FrmCulture_Load(object sender, EventArgs e)
		{
			DataTable roots;
			switch (this.kind)
			{
				case 1:
					roots = cmr.GetStudentSort(2);
					break;
				case 2:
					roots = cmr.GetMatriculateSort();
					break;
				default:
					roots = cmr.GetCulture();
					break;
			}
			if (roots == null)
			{
				MessageBox.Show("读取代码失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DataView view = new DataView(roots);
			view.Sort = "Code";
			this.treeView1.BeginUpdate();
			foreach (DataRowView row in view)
			{
				string code = row["Code"].ToString().Trim();
				string name = row["CodeName"].ToString().Trim();
				if (name == "")
					continue;
				TreeNode node = this.treeView1.Nodes.Add(name);
				node.Tag = code;
				DataTable children = this.GetChildren(code, name);
				if (children == null)
					continue;
				for (int i = 0; i < children.Rows.Count; i++)
				{
					string childCode = children.Rows[i]["Code"].ToString().Trim();
					string childName = children.Rows[i]["CodeName"].ToString().Trim();
					if (childName == "" || childCode == code)
						continue;
					node.Nodes.Add(childName).Tag = childCode;
				}
			}
			this.treeView1.EndUpdate();
		}

		/// <summary>
		/// 取得第一级代码下的第二级代码
		/// </summary>
		private DataTable GetChildren(string code, string name)
		{
			try
			{
				switch (this.kind)
				{
					case 1:
						int n = Array.IndexOf(studentCodes, code);
						return n < 0 ? null : cmr.GetStudentSecond(n);
					case 2:
						if (code.Length == 0 || !char.IsDigit(code[0]))
							return null;
						return cmr.GetSecondMatriculate(code[0] - '0');
					default:
						return cmr.GetCiCulture(name);
				}
			}
			catch
			{
				return null;
			}
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.txtCulture.Text = e.Node.Text;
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
				MessageBox.Show("请选择一项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			_culture = this.treeView1.SelectedNode.Text;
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
			this.txtCulture = new TextBox();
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
			this.treeView1.Size = new Size(267, 280);
			this.treeView1.TabIndex = 0;
			this.treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 298);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "学历：";
			// 
			// txtCulture
			// 
			this.txtCulture.BackColor = SystemColors.ButtonHighlight;
			this.txtCulture.Location = new Point(46, 295);
			this.txtCulture.Name = "txtCulture";
			this.txtCulture.ReadOnly = true;
			this.txtCulture.Size = new Size(225, 21);
			this.txtCulture.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(57, 322);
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
			this.btnClose.Location = new Point(156, 322);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmCulture
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(276, 350);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtCulture);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCulture";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择入学前最高学历";
			this.Load += new EventHandler(this.FrmCulture_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
