/*
 * Lets the user pick a school from a tree of provinces, with each province's schools as its
 * children, both read through CodeManager. The choice is kept in the static School property, so it
 * outlives the form and callers can read it after the dialog closes. Selecting a school node
 * writes it, and pressing OK writes it too, which also accepts text typed into the box.
 */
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
	/// 选择单位及院系
	/// </summary>
	public class FrmSchool : Form
	{
		#region FrmSchool Control Declarations

		private TreeView treeView1;
		private Label label1;
		private TextBox txtSchool;
		private Button btnOk;
		private Button btnClose;
		private System.Windows.Forms.Timer timer1;
		private IContainer components = null;
		#endregion

		#region FrmSchool Overloaded Constructors

		public FrmSchool()
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Places the form 20 pixels left of and 50 pixels above the given point; StartPosition is
		/// Manual, so this Location is used.
		/// </summary>
		public FrmSchool(Point pt)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			this.Location = new Point(pt.X - 20, pt.Y - 50);
		}
		#endregion

		#region FrmSchool Load event Methods

		private static string _school = "";
		public static string School
		{
			set { _school = value; }
			get { return _school; }
		}
		private CodeManager cmr = new CodeManager();
		private void FrmSchool_Load(object sender, EventArgs e)
		{
			DataTable dt = cmr.GetProvince();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// Rows with a blank province name are skipped, along with their schools.
				if (dt.Rows[i]["CodeName"].ToString().Trim() != "")
				{
					TreeNode provinceNode = treeView1.Nodes.Add(dt.Rows[i]["CodeName"].ToString().Trim());
					DataTable RootTable = cmr.GetSchool(dt.Rows[i]["CodeName"].ToString().Trim());
					for (int a = 0; a < RootTable.Rows.Count; a++)
						provinceNode.Nodes.Add(RootTable.Rows[a]["CodeName"].ToString().Trim());
				}
			}
		}
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Level 0 nodes are provinces; choosing one clears the box but leaves the stored
			// School unchanged.
			if (e.Node.Level != 0)
			{
				txtSchool.Text = e.Node.Text.ToString();
				_school = txtSchool.Text.Trim();
			}
			else
				txtSchool.Text = "";
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			_school = txtSchool.Text.Trim();
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSchool));
			this.treeView1 = new TreeView();
			this.label1 = new Label();
			this.txtSchool = new TextBox();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// treeView1
			// 
			this.treeView1.FullRowSelect = true;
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
			this.label1.Text = "单位：";
			// 
			// txtSchool
			// 
			this.txtSchool.BackColor = SystemColors.ButtonHighlight;
			this.txtSchool.Location = new Point(46, 365);
			this.txtSchool.Name = "txtSchool";
			this.txtSchool.Size = new Size(229, 21);
			this.txtSchool.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = DialogResult.OK;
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
			// timer1
			// 
			this.timer1.Interval = 1000;
			// 
			// FrmSchool
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(276, 419);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtSchool);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeView1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new Size(284, 453);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(284, 453);
			this.Name = "FrmSchool";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "选择相应的单位";
			this.Load += new EventHandler(this.FrmSchool_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
