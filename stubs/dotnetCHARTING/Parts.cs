// stand-in for dotnetCHARTING.WinForms: the settings classes and enums FrmStatHistoryData sets (kept, not drawn)
using System;
using System.Drawing;

namespace dotnetCHARTING.WinForms
{
	public enum SeriesType { Spline, Line }
	public enum ShapeType { Circle }
	public enum BoxCorner { Square, Round }
	public enum LegendBoxPosition { TopMiddle }
	public enum GaugeLabelMode { Auto }
	public enum GaugeNeedleType { Pin }
	public enum TimeInterval { Auto }

	public class Hotspot { }
	public class Truncation { }
	public class Shadow { }
	public class ScaleRange { }

	public class Background
	{
		public Color Color;
	}

	public class Line
	{
		public Color Color;
		public int Length;
	}

	public class Label
	{
		public Color Color;
		public Font Font;
		public string Text = "";
		public Hotspot Hotspot;
		public Truncation Truncation;
	}

	public class SmartLabel : Label
	{
		public Line Line;
	}

	public class SubValue
	{
		public Line Line;
		public string Name = "";
	}

	public class LegendEntry
	{
		public Background Background;
		public Line DividerLine;
		public Hotspot Hotspot;
		public Label LabelStyle;
		public ShapeType ShapeType;
		public string Name = "";
		public string Value = "";
		public int SortOrder;
		public bool Visible = true;
	}

	public class Element
	{
		public SubValue DefaultSubValue;
		public Hotspot Hotspot;
		public LegendEntry LegendEntry;
		public ShapeType ShapeType;
		public SmartLabel SmartLabel;
		public AxisTick XAxisTick;
		public AxisTick YAxisTick;
	}

	public class Box
	{
		public Background Background;
		public Line InteriorLine;
		public Label Label;
		public Line Line;
		public object Position;
		public Shadow Shadow;
		public bool Visible = true;
	}

	public class LegendBox : Box
	{
		public BoxCorner CornerBottomRight;
		public LegendEntry DefaultEntry;
		public LegendEntry HeaderEntry;
		public Label LabelStyle;
		public int Padding;
	}

	public class AxisTick
	{
		public Line GridLine;
		public Line Line;
	}

	public class TimeIntervalAdvanced
	{
		public DateTime Start;
		public TimeSpan TimeSpan;
	}

	public class Axis
	{
		public AxisTick DefaultTick;
		public AxisTick ZeroTick;
		public GaugeLabelMode GaugeLabelMode;
		public GaugeNeedleType GaugeNeedleType;
		public object LabelMarker;
		public TimeIntervalAdvanced MinorTimeIntervalAdvanced;
		public TimeIntervalAdvanced TimeIntervalAdvanced;
		public ScaleRange ScaleRange;
		public int SmartScaleBreakLimit;
		public Line TickLabelSeparatorLine;
		public TimeInterval TimeInterval;
	}

	public class ChartArea
	{
		public Background Background;
		public Element DefaultElement;
		public Line InteriorLine;
		public Label Label;
		public LegendBox LegendBox;
		public Line Line;
		public Shadow Shadow;
		public DateTime StartDateOfYear;
		public Box TitleBox;
		public Axis XAxis;
		public Axis YAxis;
	}
}
