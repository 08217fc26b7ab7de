/*
 * Dialog for a self-set major: the user types a name or copies one from FrmSpecialty. On confirm,
 * the trimmed name goes into the static SpecName, which keeps its value across instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Degree
{
	/// <summary>
	/// 学士学位“自主设置专业”：输入专业名称，或从专业目录中选择
	/// </summary>
	public class FrmJucheSpec : FrmDialog
	{
		/// <summary>
		/// 自主设置的专业名称
		/// </summary>
		public static string SpecName { get; set; } = "";

		private TextBox txtSpec;

		public FrmJucheSpec(Point pt)
			: base("自主设置专业", 286, 104)
		{
			this.ShowNear(pt);
			this.AddLabel("专业名称：", 8, 14);
			this.txtSpec = this.Add(new TextBox(), 76, 10, 200, 21);
			this.txtSpec.MaxLength = 60;
			this.AddButton("从专业目录选择(&S)", 76, 38, 120, this.btnSelect_Click);
			this.AddOkCancel(57, 72, this.btnOk_Click);
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			//从本、专科专业目录中选择
			if (new FrmSpecialty().ShowDialog(this) == DialogResult.OK)
				this.txtSpec.Text = FrmSpecialty.Specialty;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			string name = this.txtSpec.Text.Trim();
			// A blank entry and the dialog's own title text both count as no entry.
			if (name == "" || name == "自主设置专业")
			{
				MessageBox.Show("请输入专业名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.txtSpec.Focus();
				return;
			}
			SpecName = name;
			this.DialogResult = DialogResult.OK;
		}
	}
}
