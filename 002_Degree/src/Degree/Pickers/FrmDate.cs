#region File Scope Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Degree_Logic;
#endregion

namespace Degree
{
	/// <summary>
	/// 选择日期
	/// 调用方先给 SelectDate 赋单元格中原有的日期，确认后从 SelectDate 取回 yyyy-MM-dd 格式的日期
	/// </summary>
	public class FrmDate : Form
	{
		#region FrmDate Control Declarations

		private Button btnPrevMonth;
		private Label label1;
		private NumericUpDown nudYear;
		private Label label2;
		private NumericUpDown nudMonth;
		private Button btnNextMonth;
		private Panel panelDays;
		private Label label3;
		private TextBox txtDate;
		private Label lblWorkYear;
		private Button btnOk;
		private Button btnClear;
		private Button btnClose;
		private IContainer components = null;
		#endregion

		#region FrmDate Overloaded Constructors

		/// <summary>
		/// 选择日期
		/// </summary>
		/// <param name="pt">鼠标位置，窗体显示在其附近</param>
		/// <param name="checkDate">是否为获学位日期（须在当前工作年度内）</param>
		public FrmDate(Point pt, bool checkDate)
		{
			//
			// Required for Windows Forms 设计器
			//
			this.InitializeComponent();
			this.checkDate = checkDate;
			this.Location = FitScreen(pt, this.Size);
		}
		#endregion

		#region FrmDate Load event Methods

		/// <summary>
		/// 日期的存储格式
		/// </summary>
		public const string DateFormat = "yyyy-MM-dd";

		private static string _selectDate = "";
		/// <summary>
		/// 选中的日期（yyyy-MM-dd），清空时为空串；取消时保持原值
		/// </summary>
		public static string SelectDate
		{
			set { _selectDate = value == null ? "" : value.Trim(); }
			get { return _selectDate; }
		}

		private bool checkDate = false;
		//正在同步年、月与日历时不再互相触发
		private bool updating = false;
		//当前选中的日期
		private DateTime current = DateTime.Today;
		//日历中的 6 行 7 列日期按钮
		private Button[] dayButtons = new Button[42];
		private static readonly DateTime minDate = new DateTime(1900, 1, 1);
		private static readonly DateTime maxDate = new DateTime(2100, 12, 31);

		private void FrmDate_Load(object sender, EventArgs e)
		{
			DateTime date;
			if (!TryParseDate(_selectDate, out date))
				date = DateTime.Today;
			this.ShowDate(date);

			//获学位日期：提示当前工作年度
			DateTime start, end;
			if (this.checkDate && GetWorkYear(out start, out end))
			{
				this.lblWorkYear.Text = "当前工作年度：" + start.ToString(DateFormat, CultureInfo.InvariantCulture)
					+ " 至 " + end.ToString(DateFormat, CultureInfo.InvariantCulture);
				this.lblWorkYear.Visible = true;
			}
			else
				this.lblWorkYear.Visible = false;
		}

		/// <summary>
		/// 在日历、年、月及文本框中显示指定日期
		/// </summary>
		private void ShowDate(DateTime date)
		{
			if (date < minDate)
				date = minDate;
			if (date > maxDate)
				date = maxDate;
			this.current = date.Date;
			this.updating = true;
			try
			{
				this.nudYear.Value = date.Year;
				this.nudMonth.Value = date.Month;
				this.txtDate.Text = date.ToString(DateFormat, CultureInfo.InvariantCulture);
			}
			finally
			{
				this.updating = false;
			}
			//按星期排列本月各日
			int offset = (int)new DateTime(date.Year, date.Month, 1).DayOfWeek;
			int days = DateTime.DaysInMonth(date.Year, date.Month);
			for (int i = 0; i < this.dayButtons.Length; i++)
			{
				int day = i - offset + 1;
				Button button = this.dayButtons[i];
				button.Visible = day >= 1 && day <= days;
				button.Text = day.ToString();
				button.Tag = day;
				bool selected = day == date.Day;
				button.BackColor = selected ? SystemColors.Highlight : SystemColors.Window;
				button.ForeColor = selected ? SystemColors.HighlightText : ((i % 7 == 0 || i % 7 == 6) ? Color.Red : SystemColors.WindowText);
			}
		}

		private void dayButton_Click(object sender, EventArgs e)
		{
			int day = (int)((Button)sender).Tag;
			this.ShowDate(new DateTime(this.current.Year, this.current.Month, day));
		}

		private void nudYearMonth_ValueChanged(object sender, EventArgs e)
		{
			if (this.updating)
				return;
			int year = (int)this.nudYear.Value;
			int month = (int)this.nudMonth.Value;
			int day = Math.Min(this.current.Day, DateTime.DaysInMonth(year, month));
			this.ShowDate(new DateTime(year, month, day));
		}

		private void btnPrevMonth_Click(object sender, EventArgs e)
		{
			if (this.current.Year > minDate.Year || this.current.Month > 1)
				this.ShowDate(this.current.AddMonths(-1));
		}

		private void btnNextMonth_Click(object sender, EventArgs e)
		{
			if (this.current.Year < maxDate.Year || this.current.Month < 12)
				this.ShowDate(this.current.AddMonths(1));
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			DateTime date = this.current;
			//获学位日期不在当前工作年度内时提示
			DateTime start, end;
			if (this.checkDate && GetWorkYear(out start, out end) && (date < start || date > end))
			{
				if (MessageBox.Show("所选日期不在当前工作年度（" + start.ToString(DateFormat, CultureInfo.InvariantCulture)
					+ " 至 " + end.ToString(DateFormat, CultureInfo.InvariantCulture) + "）内，是否仍使用该日期?",
					"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
			}
			_selectDate = date.ToString(DateFormat, CultureInfo.InvariantCulture);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			//清空日期
			_selectDate = "";
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region FrmDate Helper Methods

		/// <summary>
		/// 生成星期标题和日期按钮（Mono 下 MonthCalendar 不显示日期，故自绘日历）
		/// </summary>
		private void CreateDayButtons()
		{
			string[] weeks = new string[] { "日", "一", "二", "三", "四", "五", "六" };
			this.panelDays.SuspendLayout();
			for (int c = 0; c < 7; c++)
			{
				Label week = new Label();
				week.Location = new Point(c * 32, 0);
				week.Size = new Size(32, 18);
				week.TextAlign = ContentAlignment.MiddleCenter;
				week.ForeColor = (c == 0 || c == 6) ? Color.Red : SystemColors.ControlText;
				week.Text = weeks[c];
				this.panelDays.Controls.Add(week);
			}
			for (int i = 0; i < this.dayButtons.Length; i++)
			{
				Button button = new Button();
				button.FlatStyle = FlatStyle.Flat;
				button.FlatAppearance.BorderSize = 0;
				button.Location = new Point((i % 7) * 32, 20 + (i / 7) * 24);
				button.Size = new Size(30, 22);
				button.TabStop = false;
				button.Click += new EventHandler(this.dayButton_Click);
				this.dayButtons[i] = button;
				this.panelDays.Controls.Add(button);
			}
			this.panelDays.ResumeLayout(false);
		}

		/// <summary>
		/// 解析单元格中的日期，如 2010-01-18、2010-1-18、2010/1/18、2010-01-18 0:00:00、20100118、2010
		/// </summary>
		public static bool TryParseDate(string text, out DateTime date)
		{
			date = DateTime.MinValue;
			if (text == null || text.Trim() == "")
				return false;
			text = text.Trim();
			string[] formats = new string[] { "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:mm:ss", "yyyy/M/d H:mm:ss",
				"yyyy-M-d HH:mm:ss", "yyyy/M/d HH:mm:ss", "yyyyMMdd", "yyyy年M月d日", "yyyy-M", "yyyy/M", "yyyy年M月", "yyyy" };
			if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
				|| DateTime.TryParse(text, new CultureInfo("zh-CN"), DateTimeStyles.AllowWhiteSpaces, out date))
			{
				//数据库中的默认日期视为空
				return date.Year > 1800;
			}
			return false;
		}

		/// <summary>
		/// 取得当前工作年度的起止日期
		/// </summary>
		private static bool GetWorkYear(out DateTime start, out DateTime end)
		{
			end = DateTime.MinValue;
			return TryParseDate(Currency.StartDate, out start) && TryParseDate(Currency.EndDate, out end);
		}

		/// <summary>
		/// 窗体显示在鼠标附近且不超出屏幕
		/// </summary>
		private static Point FitScreen(Point pt, Size size)
		{
			Rectangle area = Screen.FromPoint(pt).WorkingArea;
			int x = Math.Max(area.Left, Math.Min(pt.X - 20, area.Right - size.Width));
			int y = Math.Max(area.Top, Math.Min(pt.Y - 50, area.Bottom - size.Height));
			return new Point(x, y);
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
			this.btnPrevMonth = new Button();
			this.label1 = new Label();
			this.nudYear = new NumericUpDown();
			this.label2 = new Label();
			this.nudMonth = new NumericUpDown();
			this.btnNextMonth = new Button();
			this.panelDays = new Panel();
			this.label3 = new Label();
			this.txtDate = new TextBox();
			this.lblWorkYear = new Label();
			this.btnOk = new Button();
			this.btnClear = new Button();
			this.btnClose = new Button();
			((ISupportInitialize)(this.nudYear)).BeginInit();
			((ISupportInitialize)(this.nudMonth)).BeginInit();
			this.SuspendLayout();
			// 
			// btnPrevMonth
			// 
			this.btnPrevMonth.Location = new Point(8, 7);
			this.btnPrevMonth.Name = "btnPrevMonth";
			this.btnPrevMonth.Size = new Size(24, 23);
			this.btnPrevMonth.TabIndex = 0;
			this.btnPrevMonth.Text = "<";
			this.btnPrevMonth.UseVisualStyleBackColor = true;
			this.btnPrevMonth.Click += new EventHandler(this.btnPrevMonth_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(38, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(29, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "年：";
			// 
			// nudYear
			// 
			this.nudYear.Location = new Point(68, 8);
			this.nudYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
			this.nudYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
			this.nudYear.Name = "nudYear";
			this.nudYear.Size = new Size(58, 21);
			this.nudYear.TabIndex = 2;
			this.nudYear.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			this.nudYear.ValueChanged += new EventHandler(this.nudYearMonth_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(130, 12);
			this.label2.Name = "label2";
			this.label2.Size = new Size(29, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "月：";
			// 
			// nudMonth
			// 
			this.nudMonth.Location = new Point(160, 8);
			this.nudMonth.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
			this.nudMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudMonth.Name = "nudMonth";
			this.nudMonth.Size = new Size(42, 21);
			this.nudMonth.TabIndex = 4;
			this.nudMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudMonth.ValueChanged += new EventHandler(this.nudYearMonth_ValueChanged);
			// 
			// btnNextMonth
			// 
			this.btnNextMonth.Location = new Point(208, 7);
			this.btnNextMonth.Name = "btnNextMonth";
			this.btnNextMonth.Size = new Size(24, 23);
			this.btnNextMonth.TabIndex = 5;
			this.btnNextMonth.Text = ">";
			this.btnNextMonth.UseVisualStyleBackColor = true;
			this.btnNextMonth.Click += new EventHandler(this.btnNextMonth_Click);
			// 
			// panelDays
			// 
			this.panelDays.BackColor = SystemColors.Window;
			this.panelDays.Location = new Point(8, 36);
			this.panelDays.Name = "panelDays";
			this.panelDays.Size = new Size(224, 164);
			this.panelDays.TabIndex = 6;
			this.CreateDayButtons();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 212);
			this.label3.Name = "label3";
			this.label3.Size = new Size(41, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "日期：";
			// 
			// txtDate
			// 
			this.txtDate.BackColor = SystemColors.ButtonHighlight;
			this.txtDate.Location = new Point(52, 208);
			this.txtDate.Name = "txtDate";
			this.txtDate.ReadOnly = true;
			this.txtDate.Size = new Size(120, 21);
			this.txtDate.TabIndex = 8;
			// 
			// lblWorkYear
			// 
			this.lblWorkYear.AutoSize = true;
			this.lblWorkYear.ForeColor = Color.Blue;
			this.lblWorkYear.Location = new Point(8, 236);
			this.lblWorkYear.Name = "lblWorkYear";
			this.lblWorkYear.Size = new Size(0, 12);
			this.lblWorkYear.TabIndex = 9;
			this.lblWorkYear.Visible = false;
			// 
			// btnOk
			// 
			this.btnOk.Location = new Point(8, 256);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(71, 23);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "确认(&O)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new Point(85, 256);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size(71, 23);
			this.btnClear.TabIndex = 11;
			this.btnClear.Text = "清空(&D)";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(162, 256);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(71, 23);
			this.btnClose.TabIndex = 12;
			this.btnClose.Text = "取消(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// FrmDate
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaptionText;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(240, 286);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblWorkYear);
			this.Controls.Add(this.txtDate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.panelDays);
			this.Controls.Add(this.btnNextMonth);
			this.Controls.Add(this.nudMonth);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.nudYear);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnPrevMonth);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDate";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "选择日期";
			this.Load += new EventHandler(this.FrmDate_Load);
			((ISupportInitialize)(this.nudYear)).EndInit();
			((ISupportInitialize)(this.nudMonth)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
