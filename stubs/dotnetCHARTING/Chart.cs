// stand-in for dotnetCHARTING.WinForms: a Control that draws its series as lines (names in a legend, years and counts on the axes)
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dotnetCHARTING.WinForms
{
	/// <summary>
	/// 一个序列：名称及数据表（第一列为横轴标签，第二列为数值）
	/// </summary>
	public class Series
	{
		public string Name = "";
		public DataTable Data;
		public SeriesType Type;
	}

	public class SeriesCollection : List<Series>
	{
		private Chart chart;
		internal SeriesCollection(Chart chart) { this.chart = chart; }

		/// <summary>
		/// 加入图表当前的序列，再为下一序列换一个新的
		/// </summary>
		public void Add()
		{
			Add(chart.Series);
			chart.Series = new Series();
			chart.Series.Type = chart.DefaultSeries.Type;
		}
	}

	public class Chart : Control, ISupportInitialize
	{
		public string Application = "";
		public string ApplicationDNC = "";
		public Background Background = new Background();
		public ChartArea ChartArea = new ChartArea();
		public ChartArea VolumeArea;
		public object DataGrid;
		public Axis DefaultAxis;
		public string DefaultCultureName = "";
		public Element DefaultElement;
		public Shadow DefaultShadow;
		public Series DefaultSeries = new Series();
		public Series Series = new Series();
		public SeriesCollection SeriesCollection;
		public int FunnelNozzleWidthPercentage;
		public Label NoDataLabel = new Label();
		public Color[] Palette = new Color[] { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple };
		public Line SmartLabelLine;
		public int SpacingPercentageNested;
		public DateTime StartDateOfYear;
		public string TempDirectory = "";
		public string ToolTipTemplate = "";
		public bool ShadingEffect;

		public Chart()
		{
			SeriesCollection = new SeriesCollection(this);
			Background.Color = Color.White;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public void BeginInit() { }
		public void EndInit() { }

		private static double Value(object o)
		{
			double d;
			return o != null && double.TryParse(o.ToString(), out d) ? d : 0;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(Background.Color.IsEmpty ? Color.White : Background.Color);
			Font font = Font;
			if (SeriesCollection.Count == 0)
			{
				string text = NoDataLabel.Text == "" ? "No Data" : NoDataLabel.Text;
				SizeF s = g.MeasureString(text, font);
				g.DrawString(text, font, Brushes.Gray, (Width - s.Width) / 2, (Height - s.Height) / 2);
				return;
			}
			// 图例：各序列名称
			float x = 10, legendH = font.Height + 8;
			for (int i = 0; i < SeriesCollection.Count; i++)
			{
				using (Brush b = new SolidBrush(SeriesColor(i)))
					g.FillRectangle(b, x, 6, 12, 12);
				g.DrawRectangle(Pens.DimGray, x, 6, 12, 12);
				g.DrawString(SeriesCollection[i].Name, font, Brushes.Black, x + 16, 5);
				x += 16 + g.MeasureString(SeriesCollection[i].Name, font).Width + 14;
			}
			// 横轴标签取第一个序列的第一列，纵轴从 0 到最大值
			DataTable first = SeriesCollection[0].Data;
			int n = first == null ? 0 : first.Rows.Count;
			double max = 0;
			foreach (Series se in SeriesCollection)
				if (se.Data != null)
					foreach (DataRow r in se.Data.Rows)
						max = Math.Max(max, Value(r[1]));
			double step = NiceStep(max);
			double top = Math.Max(step, Math.Ceiling(max / step) * step);
			float left = 50, right = Width - 20, upper = legendH + 14, bottom = Height - 30;
			if (right <= left || bottom <= upper)
				return;
			Color areaColor = ChartArea != null && ChartArea.Background != null ? ChartArea.Background.Color : Color.Empty;
			if (!areaColor.IsEmpty)
				using (Brush b = new SolidBrush(areaColor))
					g.FillRectangle(b, left, upper, right - left, bottom - upper);
			for (double v = 0; v <= top + step / 2; v += step)
			{
				float y = bottom - (float)(v / top) * (bottom - upper);
				g.DrawLine(Pens.LightGray, left, y, right, y);
				string t = v.ToString("0");
				SizeF s = g.MeasureString(t, font);
				g.DrawString(t, font, Brushes.Black, left - s.Width - 4, y - s.Height / 2);
			}
			g.DrawLine(Pens.Gray, left, upper, left, bottom);
			g.DrawLine(Pens.Gray, left, bottom, right, bottom);
			float dx = (right - left) / Math.Max(n, 1);
			for (int j = 0; j < n; j++)
			{
				string t = first.Rows[j][0].ToString();
				SizeF s = g.MeasureString(t, font);
				g.DrawString(t, font, Brushes.Black, left + dx * (j + 0.5f) - s.Width / 2, bottom + 4);
			}
			// 各序列的折线、点及数值
			for (int i = 0; i < SeriesCollection.Count; i++)
			{
				Series se = SeriesCollection[i];
				if (se.Data == null || se.Data.Rows.Count == 0)
					continue;
				PointF[] pts = new PointF[Math.Min(se.Data.Rows.Count, n)];
				for (int j = 0; j < pts.Length; j++)
					pts[j] = new PointF(left + dx * (j + 0.5f), bottom - (float)(Value(se.Data.Rows[j][1]) / top) * (bottom - upper));
				using (Pen p = new Pen(SeriesColor(i), 2))
				{
					if (pts.Length > 2 && se.Type == SeriesType.Spline)
						g.DrawCurve(p, pts, 0.3f);
					else if (pts.Length > 1)
						g.DrawLines(p, pts);
				}
				using (Brush b = new SolidBrush(SeriesColor(i)))
					for (int j = 0; j < pts.Length; j++)
					{
						g.FillEllipse(b, pts[j].X - 4, pts[j].Y - 4, 8, 8);
						g.DrawEllipse(Pens.DimGray, pts[j].X - 4, pts[j].Y - 4, 8, 8);
						g.DrawString(Value(se.Data.Rows[j][1]).ToString("0"), font, Brushes.Black, pts[j].X + 5, pts[j].Y - font.Height - 2);
					}
			}
		}

		private Color SeriesColor(int i)
		{
			return Palette == null || Palette.Length == 0 ? Color.Blue : Palette[i % Palette.Length];
		}

		private static double NiceStep(double max)
		{
			if (max <= 5)
				return 1;
			double raw = max / 5, mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double f = raw / mag;
			return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
		}
	}
}
