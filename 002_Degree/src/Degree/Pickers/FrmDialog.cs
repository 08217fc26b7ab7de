/*
 * Base class for the small picker and settings dialogs: a fixed box that is not shown in the
 * taskbar, whose derived constructors place controls by absolute coordinates through Add and its
 * helpers. The base constructor suspends layout and OnLoad resumes it, so all controls added in
 * between are scaled together against the 6×12 font baseline when the form loads. ShowNear only
 * records a point, and OnLoad turns it into a location once the scaled size is known. OK handlers
 * must set DialogResult themselves, while the Cancel button closes the form through CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Degree
{
	/// <summary>
	/// 选择、设置对话框的基类：固定边框，不在任务栏显示，按 6×12 的字体缩放；
	/// 派生类在构造函数中用 Add 系列方法按坐标加入控件（布局挂起到 Load 时恢复，此时统一缩放）
	/// </summary>
	public class FrmDialog : Form
	{
		//ShowNear 给出的位置，缩放后再放到屏幕内
		private Point? near;

		protected FrmDialog(string title, int width, int height)
		{
			// Left suspended on purpose; OnLoad resumes it after the derived constructor has added
			// its controls.
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.ClientSize = new Size(width, height);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = title;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Resuming first applies the scaling, and the position below uses this.Width and
			// this.Height, so it must come after.
			this.ResumeLayout(false);
			if (this.near != null)
			{
				//显示在鼠标附近且不超出屏幕
				Point pt = this.near.Value;
				Rectangle area = Screen.FromPoint(pt).WorkingArea;
				// Puts the form 20 px left of and 50 px above the point, clamped into the working
				// area; e.g. a 300-wide form at pt.X = area.Right - 10 gets X = area.Right - 300.
				this.Location = new Point(Math.Max(area.Left, Math.Min(pt.X - 20, area.Right - this.Width)),
					Math.Max(area.Top, Math.Min(pt.Y - 50, area.Bottom - this.Height)));
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// 窗体显示在 pt（鼠标位置）附近
		/// </summary>
		protected void ShowNear(Point pt)
		{
			// Manual is required, or CenterParent would override the location set in OnLoad.
			this.StartPosition = FormStartPosition.Manual;
			this.near = pt;
		}

		/// <summary>
		/// 以 frm 为所有者（MDI 子窗体不能作为所有者）
		/// </summary>
		protected void OwnedBy(Form frm)
		{
			// A null, disposed or non-top-level form is ignored and Owner stays unset.
			if (frm != null && frm.TopLevel && !frm.IsDisposed)
				this.Owner = frm;
		}

		/// <summary>
		/// 把控件放到 parent（为空时为本窗体）中的指定位置
		/// </summary>
		protected T Add<T>(T control, int x, int y, int width, int height, Control parent = null) where T : Control
		{
			control.SetBounds(x, y, width, height);
			(parent ?? this).Controls.Add(control);
			return control;
		}

		protected Label AddLabel(string text, int x, int y)
		{
			// Height 0 is a placeholder; AutoSize sizes the label from its text.
			Label label = this.Add(new Label(), x, y, 0, 12);
			label.AutoSize = true;
			label.Text = text;
			return label;
		}

		/// <summary>
		/// 只读、白底的文本框，显示所选的内容
		/// </summary>
		protected TextBox AddReadOnlyBox(int x, int y, int width)
		{
			TextBox box = this.Add(new TextBox(), x, y, width, 21);
			box.BackColor = SystemColors.ButtonHighlight;
			box.ReadOnly = true;
			return box;
		}

		protected Button AddButton(string text, int x, int y, int width, EventHandler click)
		{
			Button button = this.Add(new Button(), x, y, width, 23);
			button.Text = text;
			button.UseVisualStyleBackColor = true;
			if (click != null)
				button.Click += click;
			return button;
		}

		/// <summary>
		/// 确认（回车）、取消（Esc，关闭窗体）两个按钮
		/// </summary>
		protected void AddOkCancel(int x, int y, EventHandler ok)
		{
			this.AcceptButton = this.AddButton("确认(&O)", x, y, 71, ok);
			// It has no click handler: as CancelButton it sets DialogResult.Cancel and closes the
			// modal form. It sits 99 px to the right of the OK button.
			this.CancelButton = this.AddButton("取消(&C)", x + 99, y, 71, null);
		}
	}
}
