/*
 * Login dialog. The OK button (also the Enter key) passes the trimmed user name and the untrimmed
 * password to UserManager.CheckUser. On success the form closes with DialogResult.OK; otherwise it
 * warns, clears only the password and returns focus to it, while Cancel or Esc close it with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 用户登录
	/// </summary>
	public class FrmLogin : Form
	{
		private Label label1;
		private Label label2;
		private TextBox txtUser;
		private TextBox txtPwd;
		private Button btnOk;
		private Button btnClose;
		private UserManager user = new UserManager();

		public FrmLogin()
		{
			this.InitializeComponent();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (user.CheckUser(txtUser.Text.Trim(), txtPwd.Text))
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				MessageBox.Show("用户名或密码错误,请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPwd.Clear();
				txtPwd.Focus();
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.txtUser = new TextBox();
			this.txtPwd = new TextBox();
			this.btnOk = new Button();
			this.btnClose = new Button();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(24, 27);
			this.label1.Text = "用户名：";
			this.txtUser.Location = new Point(90, 24);
			this.txtUser.Size = new Size(150, 21);
			this.txtUser.TabIndex = 0;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(24, 61);
			this.label2.Text = "密  码：";
			this.txtPwd.Location = new Point(90, 58);
			this.txtPwd.Size = new Size(150, 21);
			this.txtPwd.PasswordChar = '*';
			this.txtPwd.TabIndex = 1;
			this.btnOk.Location = new Point(62, 100);
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "登录(&O)";
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(152, 100);
			this.btnClose.Size = new Size(75, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "取消(&C)";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(284, 145);
			this.Controls.AddRange(new Control[] { this.label1, this.txtUser, this.label2, this.txtPwd, this.btnOk, this.btnClose });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLogin";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "学位授予信息管理 - 登录";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
