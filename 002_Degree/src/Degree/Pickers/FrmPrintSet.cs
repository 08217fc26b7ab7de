/*
 * Dialog that chooses the print orientation, bound to Currency.PrintMode, where 1 means landscape
 * and any other value portrait.
 */
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 图表打印设置：纵向或横向（横向时图表旋转90度打印，见 Currency.PrintMode）
	/// </summary>
	public class FrmPrintSet : FrmDialog
	{
		private RadioButton rbPortrait;
		private RadioButton rbLandscape;

		public FrmPrintSet()
			: base("打印设置", 276, 126)
		{
			GroupBox group = this.Add(new GroupBox(), 8, 8, 260, 76);
			group.Text = "打印方向";
			this.rbPortrait = this.Add(new RadioButton(), 16, 22, 155, 16, group);
			this.rbPortrait.Text = "纵向（图表按原样打印）";
			this.rbPortrait.AutoSize = true;
			this.rbLandscape = this.Add(new RadioButton(), 16, 46, 179, 16, group);
			this.rbLandscape.Text = "横向（图表旋转90度打印）";
			this.rbLandscape.AutoSize = true;
			this.rbLandscape.Checked = Currency.PrintMode == 1;
			// Exactly one button starts checked.
			this.rbPortrait.Checked = !this.rbLandscape.Checked;
			this.AddOkCancel(57, 94, (s, e) =>
			{
				int mode = this.rbLandscape.Checked ? 1 : 0;
				// Only a changed mode is written back, so confirming without a change leaves the
				// stored configuration untouched.
				if (mode != Currency.PrintMode)
				{
					Currency.PrintMode = mode;
					//保存到系统配置，下次启动时沿用
					new Collocate().UpdateXML(15, mode.ToString());
				}
				this.DialogResult = DialogResult.OK;
			});
		}
	}
}
