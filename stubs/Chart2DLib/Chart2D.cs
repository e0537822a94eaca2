// Replacement for the outside Chart2DLib chart control, which no registry serves. It keeps the
// members the program calls and hands the drawing on to ZedGraph: each time it paints, each series
// is drawn against the X axis and the Y axis, or the Y2 axis when IsY2Data, with the limits, ticks,
// labels, grid and legend set here at that moment. Settings that ZedGraph has no use for are kept
// as values.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;

namespace Chart2DLib
{
    public class Chart2D : UserControl
    {
        readonly Graph graph = new Graph { Dock = DockStyle.Fill, IsShowContextMenu = false };

        public ChartTitle C2Title { get; } = new ChartTitle();
        public ChartLabel C2Label { get; } = new ChartLabel();
        public XAxis C2XAxis { get; } = new XAxis();
        public YAxis C2YAxis { get; } = new YAxis();
        public Y2Axis C2Y2Axis { get; } = new Y2Axis();
        public ChartArea C2ChartArea { get; } = new ChartArea();
        public Grid C2Grid { get; } = new Grid();
        public Legend C2Legend { get; } = new Legend();
        public DataCollection C2DataCollection { get; set; } = new DataCollection();

        public Chart2D()
        {
            graph.BeforePaint = Draw;
            Controls.Add(graph);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            graph.Invalidate();
        }

        /// <summary>Redraws the chart from all of its settings and series.</summary>
        public override void Refresh()
        {
            Draw();
            base.Refresh();
        }

        void Draw()
        {
            GraphPane pane = graph.GraphPane;
            pane.Title.Text = C2Title.Title;
            pane.Title.FontSpec = Spec(C2Title.TitleFont, C2Title.TitleFontColor);
            pane.Fill = new Fill(C2ChartArea.ChartBackColor);
            pane.Border.Color = C2ChartArea.ChartBorderColor;
            pane.Chart.Fill = new Fill(C2ChartArea.PlotBackColor);
            pane.Chart.Border.Color = C2ChartArea.PlotBorderColor;

            Axis(pane.XAxis, C2Label.XLabel, C2XAxis.XLimMin, C2XAxis.XLimMax, C2XAxis.XTick, C2Grid.IsXGrid);
            Axis(pane.YAxis, C2Label.YLabel, C2YAxis.YLimMin, C2YAxis.YLimMax, C2YAxis.YTick, C2Grid.IsYGrid);
            Axis(pane.Y2Axis, C2Label.Y2Label, C2Y2Axis.Y2LimMin, C2Y2Axis.Y2LimMax, C2Y2Axis.Y2Tick, false);
            pane.Y2Axis.IsVisible = C2Y2Axis.IsY2Axis;

            pane.Legend.IsVisible = C2Legend.IsLegendVisible;
            pane.Legend.Border.IsVisible = C2Legend.IsBorderVisible;
            pane.Legend.Border.Color = C2Legend.LegendBorderColor;
            pane.Legend.Fill = new Fill(C2Legend.LegendBackColor);
            pane.Legend.FontSpec = Spec(C2Legend.LegendFont, C2Legend.TextColor);
            // This stub always places the legend inside the bottom right and never reads
            // LegendPosition, unlike Chart2DLib, which places the legend where LegendPosition
            // says.
            pane.Legend.Position = LegendPos.InsideBotRight;

            pane.CurveList.Clear();
            foreach (object item in C2DataCollection.DataSeriesList)
            {
                var series = (DataSeries)item;
                var points = new PointPairList();
                foreach (PointF p in series.Points)
                    points.Add(p.X, p.Y);
                // This stub always draws a circle symbol and straight segments and never reads
                // SymbolType or PlotMethod, unlike Chart2DLib, which draws the symbol and line
                // that those settings name.
                LineItem curve = pane.AddCurve("", points, series.LineStyle.LineColor, SymbolType.Circle);
                curve.IsY2Axis = series.IsY2Data;
                curve.Line.Width = series.LineStyle.Thickness;
                curve.Line.Style = series.LineStyle.Pattern;
                curve.Symbol.Size = series.SymbolStyle.SymbolSize;
                curve.Symbol.Fill = new Fill(series.SymbolStyle.FillColor);
                curve.Symbol.Border.Color = series.SymbolStyle.BorderColor;
            }
        }

        void Axis(ZedGraph.Axis axis, string label, float min, float max, float tick, bool grid)
        {
            axis.Title.Text = label;
            axis.Title.FontSpec = Spec(C2Label.LabelFont, C2Label.LabelFontColor);
            axis.Scale.FontSpec = Spec(C2Label.TickFont, C2Label.TickFontColor);
            axis.Scale.Min = min;
            axis.Scale.Max = max;
            axis.Scale.MajorStep = tick;
            axis.MinorTic.IsAllTics = false;
            axis.MajorGrid.IsVisible = grid;
            axis.MajorGrid.Color = C2Grid.GridColor;
            axis.MajorGrid.PenWidth = C2Grid.GridThickness;
            axis.MajorGrid.DashOff = C2Grid.GridPattern == DashStyle.Solid ? 0 : 5;
        }

        static FontSpec Spec(Font font, Color color)
        {
            return new FontSpec(font.FontFamily.Name, font.Size, color, font.Bold, font.Italic, font.Underline) { Border = { IsVisible = false }, Fill = { IsVisible = false } };
        }

        /// <summary>The ZedGraph control, brought up to date with the chart's settings just before it paints.</summary>
        class Graph : ZedGraphControl
        {
            public System.Action BeforePaint;

            protected override void OnPaint(PaintEventArgs e)
            {
                BeforePaint();
                base.OnPaint(e);
            }
        }
    }

    public class ChartTitle
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Arial", 12F);
        public Color TitleFontColor { get; set; } = Color.Black;
    }

    public class ChartLabel
    {
        public string XLabel { get; set; } = "";
        public string YLabel { get; set; } = "";
        public string Y2Label { get; set; } = "";
        public Font LabelFont { get; set; } = new Font("Arial", 10F);
        public Color LabelFontColor { get; set; } = Color.Black;
        public Font TickFont { get; set; } = new Font("Arial", 8F);
        public Color TickFontColor { get; set; } = Color.Black;
    }

    public class XAxis
    {
        public float XLimMin { get; set; }
        public float XLimMax { get; set; } = 10;
        public float XTick { get; set; } = 2;
    }

    public class YAxis
    {
        public float YLimMin { get; set; }
        public float YLimMax { get; set; } = 10;
        public float YTick { get; set; } = 2;
    }

    public class Y2Axis
    {
        public bool IsY2Axis { get; set; }
        public float Y2LimMin { get; set; }
        public float Y2LimMax { get; set; } = 10;
        public float Y2Tick { get; set; } = 2;
    }

    public class ChartArea
    {
        public Color ChartBackColor { get; set; } = SystemColors.Control;
        public Color ChartBorderColor { get; set; } = SystemColors.Control;
        public Color PlotBackColor { get; set; } = Color.White;
        public Color PlotBorderColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public Color GridColor { get; set; } = Color.LightGray;
        public DashStyle GridPattern { get; set; } = DashStyle.Solid;
        public float GridThickness { get; set; } = 1F;
        public bool IsXGrid { get; set; } = true;
        public bool IsYGrid { get; set; } = true;
    }

    public class Legend
    {
        public enum LegendPositionEnum { BottomRight }

        public bool IsBorderVisible { get; set; } = true;
        public bool IsLegendVisible { get; set; }
        public Color LegendBackColor { get; set; } = Color.White;
        public Color LegendBorderColor { get; set; } = Color.Black;
        public Font LegendFont { get; set; } = new Font("Arial", 8F);
        public LegendPositionEnum LegendPosition { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    public class DataCollection
    {
        public ArrayList DataSeriesList { get; set; } = new ArrayList();
        public int DataSeriesIndex { get; set; }

        public void Add(DataSeries series)
        {
            DataSeriesList.Add(series);
        }
    }

    public class DataSeries
    {
        readonly List<PointF> points = new List<PointF>();

        public LineStyle LineStyle { get; } = new LineStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public bool IsY2Data { get; set; }

        internal IEnumerable<PointF> Points
        {
            get { return points; }
        }

        public void AddPoint(PointF point)
        {
            points.Add(point);
        }
    }

    public class LineStyle
    {
        public enum PlotLinesMethodEnum { LINE, ContinuousLines }

        public PlotLinesMethodEnum PlotMethod { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public float Thickness { get; set; } = 1;
        public DashStyle Pattern { get; set; } = DashStyle.Solid;
    }

    public class SymbolStyle
    {
        public enum SymbolTypeEnum { CIRCLE, SolidCircle }

        public SymbolTypeEnum SymbolType { get; set; }
        public float SymbolSize { get; set; } = 5;
        public Color FillColor { get; set; } = Color.White;
        public Color BorderColor { get; set; } = Color.Black;
    }
}
