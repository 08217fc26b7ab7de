#region File Scope Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Degree
{
	/// <summary>
	/// 学士学位“自主设置专业”：输入专业名称，或从专业目录中选择
	/// </summary>
	public class FrmJucheSpec : Form
	{
		#region FrmJucheSpec Control Declarations

		private Label label1;
		private TextBox txtSpec;
		private Button btnSelect;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmJucheSpec Overloaded Constructors

		public FrmJucheSpec(Point pt)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			//显示在鼠标附近且不超出屏幕
			Rectangle area = Screen.FromPoint(pt).WorkingArea;
			this.Location = new Point(Math.Max(area.Left, Math.Min(pt.X - 20, area.Right - this.Width)),
				Math.Max(area.Top, Math.Min(pt.Y - 50, area.Bottom - this.Height)));
		}
		#endregion

		#region FrmJucheSpec Load event Methods

		private static string _specName = "";
		/// <summary>
		/// 自主设置的专业名称
		/// </summary>
		public static string SpecName
		{
			set { _specName = value == null ? "" : value; }
			get { return _specName; }
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			//从本、专科专业目录中选择
			FrmSpecialty frm = new FrmSpecialty();
			if (frm.ShowDialog(this) == DialogResult.OK)
				this.txtSpec.Text = FrmSpecialty.Specialty;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			string name = this.txtSpec.Text.Trim();
			if (name == "" || name == "自主设置专业")
			{
				MessageBox.Show("请输入专业名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.txtSpec.Focus();
				return;
			}
			_specName = name;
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
			this.label1 = new Label();
			this.txtSpec = new TextBox();
			this.btnSelect = new Button();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "专业名称：";
			// 
			// txtSpec
			// 
			this.txtSpec.Location = new Point(76, 10);
			this.txtSpec.MaxLength = 60;
			this.txtSpec.Name = "txtSpec";
			this.txtSpec.Size = new Size(200, 21);
			this.txtSpec.TabIndex = 1;
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new Point(76, 38);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(120, 23);
			this.btnSelect.TabIndex = 2;
			this.btnSelect.Text = "从专业目录选择(&S)";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(57, 72);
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
			this.btnClose.Location = new Point(156, 72);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmJucheSpec
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(286, 104);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.txtSpec);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmJucheSpec";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "自主设置专业";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
