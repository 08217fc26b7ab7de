/*
 * Modal date picker that exchanges its value through the static SelectDate. OnLoad parses
 * SelectDate with TryParseDate, falling back to today. ShowDate then keeps current, the year and
 * month spinners, the text box and the 6×7 grid of day buttons in step. Confirm writes current as
 * yyyy-MM-dd, Clear writes "", and Cancel leaves SelectDate unchanged. With checkDate, the
 * Currency work year is shown, and a date outside it is kept only if the user answers yes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Degree_Logic;

namespace Degree
{
	/// <summary>
	/// 选择日期。调用方先给 SelectDate 赋单元格中原有的日期，确认后从 SelectDate 取回 yyyy-MM-dd 格式的日期。
	/// Mono 下 MonthCalendar 不显示日期，故用 6 行 7 列按钮自绘日历
	/// </summary>
	public class FrmDate : FrmDialog
	{
		/// <summary>
		/// 日期的存储格式
		/// </summary>
		public const string DateFormat = "yyyy-MM-dd";

		private static string selectDate = "";
		/// <summary>
		/// 选中的日期（yyyy-MM-dd），清空时为空串；取消时保持原值
		/// </summary>
		public static string SelectDate
		{
			get { return selectDate; }
			// Trims the value and maps null to "", so callers can pass raw cell text.
			set { selectDate = value == null ? "" : value.Trim(); }
		}

		/// <summary>
		/// The range enforced by ShowDate, MoveMonth and the year spinner.
		/// </summary>
		private static readonly DateTime minDate = new DateTime(1900, 1, 1);
		private static readonly DateTime maxDate = new DateTime(2100, 12, 31);
		private NumericUpDown nudYear = new NumericUpDown();
		private NumericUpDown nudMonth = new NumericUpDown();
		/// <summary>
		/// 42 buttons are 6 weeks × 7 days, enough for any month: a 31-day month starting on
		/// Saturday puts day 31 at index 36, in the sixth row.
		/// </summary>
		private Button[] dayButtons = new Button[42];
		private TextBox txtDate;
		private Label lblWorkYear;
		private bool checkDate;
		//正在同步年、月与日历时不再互相触发
		private bool updating;
		//当前选中的日期
		private DateTime current;

		/// <param name="pt">鼠标位置，窗体显示在其附近</param>
		/// <param name="checkDate">是否为获学位日期（须在当前工作年度内）</param>
		public FrmDate(Point pt, bool checkDate)
			: base("选择日期", 240, 286)
		{
			this.checkDate = checkDate;
			this.ShowNear(pt);
			this.AddButton("<", 8, 7, 24, (s, e) => this.MoveMonth(-1));
			this.AddLabel("年：", 38, 12);
			this.AddNumber(this.nudYear, 68, 58, minDate.Year, maxDate.Year);
			this.AddLabel("月：", 130, 12);
			this.AddNumber(this.nudMonth, 160, 42, 1, 12);
			this.AddButton(">", 208, 7, 24, (s, e) => this.MoveMonth(1));
			Panel panel = this.Add(new Panel(), 8, 36, 224, 164);
			panel.BackColor = SystemColors.Window;
			for (int c = 0; c < 7; c++)
			{
				Label week = this.Add(new Label(), c * 32, 0, 32, 18, panel);
				week.TextAlign = ContentAlignment.MiddleCenter;
				week.ForeColor = c == 0 || c == 6 ? Color.Red : SystemColors.ControlText;
				week.Text = "日一二三四五六".Substring(c, 1);
			}
			for (int i = 0; i < this.dayButtons.Length; i++)
			{
				Button button = this.dayButtons[i] = this.Add(new Button(), (i % 7) * 32, 20 + (i / 7) * 24, 30, 22, panel);
				button.FlatStyle = FlatStyle.Flat;
				button.FlatAppearance.BorderSize = 0;
				button.TabStop = false;
				// Tag holds the day number set by ShowDate; clicking keeps the shown year and
				// month.
				button.Click += (s, e) => this.ShowDate(new DateTime(this.current.Year, this.current.Month, (int)((Button)s).Tag));
			}
			this.AddLabel("日期：", 8, 212);
			this.txtDate = this.AddReadOnlyBox(52, 208, 120);
			this.lblWorkYear = this.AddLabel("", 8, 236);
			this.lblWorkYear.ForeColor = Color.Blue;
			this.AcceptButton = this.AddButton("确认(&O)", 8, 256, 71, this.btnOk_Click);
			this.AddButton("清空(&D)", 85, 256, 71, (s, e) => this.Finish(""));
			this.CancelButton = this.AddButton("取消(&C)", 162, 256, 71, null);
		}

		protected override void OnLoad(EventArgs e)
		{
			//调用方在构造后才给 SelectDate 赋值
			DateTime date, start, end;
			// An empty or unparsable SelectDate opens the calendar on today.
			this.ShowDate(TryParseDate(selectDate, out date) ? date : DateTime.Today);
			//获学位日期：提示当前工作年度
			string workYear = GetWorkYear(out start, out end);
			// The label appears only for degree dates, and only when both work-year bounds parse.
			this.lblWorkYear.Visible = this.checkDate && workYear != null;
			this.lblWorkYear.Text = "当前工作年度：" + workYear;
			base.OnLoad(e);
		}

		private void AddNumber(NumericUpDown nud, int x, int width, int min, int max)
		{
			this.Add(nud, x, 8, width, 21);
			nud.Minimum = min;
			nud.Maximum = max;
			nud.ValueChanged += this.nudYearMonth_ValueChanged;
		}

		/// <summary>
		/// 在日历、年、月及文本框中显示指定日期
		/// </summary>
		private void ShowDate(DateTime date)
		{
			// Clamps to 1900-01-01 through 2100-12-31 and drops the time part.
			this.current = date < minDate ? minDate : (date > maxDate ? maxDate : date.Date);
			date = this.current;
			// Without the flag, setting the year would fire ValueChanged and rebuild the date with
			// the old month before the month spinner is updated.
			this.updating = true;
			this.nudYear.Value = date.Year;
			this.nudMonth.Value = date.Month;
			this.updating = false;
			this.txtDate.Text = Format(date);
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
				button.ForeColor = selected ? SystemColors.HighlightText : (i % 7 == 0 || i % 7 == 6 ? Color.Red : SystemColors.WindowText);
			}
		}

		private void nudYearMonth_ValueChanged(object sender, EventArgs e)
		{
			if (this.updating)
				return;
			int year = (int)this.nudYear.Value;
			int month = (int)this.nudMonth.Value;
			// The day is clamped to the new month's length, so 31 March changed to February 2011
			// becomes 28 February.
			this.ShowDate(new DateTime(year, month, Math.Min(this.current.Day, DateTime.DaysInMonth(year, month))));
		}

		/// <summary>
		/// 前后翻月，不超出 1900 年 1 月至 2100 年 12 月
		/// </summary>
		private void MoveMonth(int months)
		{
			// AddMonths clamps the day the same way (31 January plus one month gives 28 or 29
			// February), and moves that would leave the range do nothing.
			DateTime date = this.current.AddMonths(months);
			if (date >= minDate && date <= maxDate)
				this.ShowDate(date);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			//获学位日期不在当前工作年度内时提示
			DateTime start, end;
			string workYear = GetWorkYear(out start, out end);
			// The question is asked only when checking is on and both bounds parse; answering No
			// keeps the dialog open.
			if (this.checkDate && workYear != null && (this.current < start || this.current > end)
				&& MessageBox.Show("所选日期不在当前工作年度（" + workYear + "）内，是否仍使用该日期?",
					"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			this.Finish(Format(this.current));
		}

		private void Finish(string date)
		{
			// Sets the field directly, because the value is already formatted or empty.
			selectDate = date;
			this.DialogResult = DialogResult.OK;
		}

		private static string Format(DateTime date)
		{
			// Invariant culture keeps '-' as the separator whatever the system locale is.
			return date.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// 当前工作年度（起 至 止），起止日期不可用时为空
		/// </summary>
		private static string GetWorkYear(out DateTime start, out DateTime end)
		{
			// end needs a value up front, because the || skips the second parse when start fails.
			end = DateTime.MinValue;
			if (!TryParseDate(Currency.StartDate, out start) || !TryParseDate(Currency.EndDate, out end))
				return null;
			return Format(start) + " 至 " + Format(end);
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
			// Exact formats are tried first, then the current culture, then zh-CN. A partial date
			// takes the first day, e.g. "2010" parses as 1 January 2010 and "2010-3" as 1 March
			// 2010.
			string[] formats = { "yyyy-M-d", "yyyy/M/d", "yyyy.M.d", "yyyy-M-d H:mm:ss", "yyyy/M/d H:mm:ss",
				"yyyy-M-d HH:mm:ss", "yyyy/M/d HH:mm:ss", "yyyyMMdd", "yyyy年M月d日", "yyyy-M", "yyyy/M", "yyyy年M月", "yyyy" };
			//数据库中的默认日期视为空
			return (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
				|| DateTime.TryParse(text, new CultureInfo("zh-CN"), DateTimeStyles.AllowWhiteSpaces, out date))
				&& date.Year > 1800;
		}
	}
}
