#region File Scope Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;
#endregion

namespace Degree
{
	/// <summary>
	/// 图表打印设置：纵向或横向（横向时图表旋转90度打印，见 Currency.PrintMode）
	/// </summary>
	public class FrmPrintSet : Form
	{
		#region FrmPrintSet Control Declarations

		private GroupBox groupBox1;
		private RadioButton rbPortrait;
		private RadioButton rbLandscape;
		private Button btnOk;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmPrintSet Overloaded Constructors

		public FrmPrintSet()
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
		}
		#endregion

		#region FrmPrintSet Load event Methods

		private Collocate coll = new Collocate();

		private void FrmPrintSet_Load(object sender, EventArgs e)
		{
			if (Currency.PrintMode == 1)
				this.rbLandscape.Checked = true;
			else
				this.rbPortrait.Checked = true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			int mode = this.rbLandscape.Checked ? 1 : 0;
			if (mode != Currency.PrintMode)
			{
				Currency.PrintMode = mode;
				//保存到系统配置，下次启动时沿用
				coll.UpdateXML(15, mode.ToString());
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
			this.groupBox1 = new GroupBox();
			this.rbPortrait = new RadioButton();
			this.rbLandscape = new RadioButton();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbLandscape);
			this.groupBox1.Controls.Add(this.rbPortrait);
			this.groupBox1.Location = new Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(260, 76);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "打印方向";
			// 
			// rbPortrait
			// 
			this.rbPortrait.AutoSize = true;
			this.rbPortrait.Location = new Point(16, 22);
			this.rbPortrait.Name = "rbPortrait";
			this.rbPortrait.Size = new Size(155, 16);
			this.rbPortrait.TabIndex = 0;
			this.rbPortrait.TabStop = true;
			this.rbPortrait.Text = "纵向（图表按原样打印）";
			this.rbPortrait.UseVisualStyleBackColor = true;
			// 
			// rbLandscape
			// 
			this.rbLandscape.AutoSize = true;
			this.rbLandscape.Location = new Point(16, 46);
			this.rbLandscape.Name = "rbLandscape";
			this.rbLandscape.Size = new Size(179, 16);
			this.rbLandscape.TabIndex = 1;
			this.rbLandscape.Text = "横向（图表旋转90度打印）";
			this.rbLandscape.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(57, 94);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(71, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确认(&O)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(156, 94);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmPrintSet
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(276, 126);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPrintSet";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "打印设置";
			this.Load += new EventHandler(this.FrmPrintSet_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
