// Stand-in for the DevExpress charts (see README): a ChartControl holds its series and draws them
// as a Gantt chart, one row per argument and one bar per point from its first to its second date,
// with the legend, the date grid by the axis alignment and the axis label format.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum DateTimeMeasurementUnit { Day, Week, Month, Quarter, Year }
    public enum DateTimeGridAlignment { Day, Week, Month, Quarter, Year }
    public enum DateTimeFormat { General, ShortDate, LongDate, Custom }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
    public enum NumericFormat { General, Number, Percent, Currency }
    public enum SortingMode { None, Ascending, Descending }

    public class Diagram { }
    public class ChartMargins { public int Bottom { get; set; } public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } }
    public class XYDiagramPaneBase { public DefaultBoolean EnableAxisXScrolling { get; set; } public DefaultBoolean EnableAxisYScrolling { get; set; } public double Weight { get; set; } public Color BackColor { get; set; } }

    public class XYDiagram2D : Diagram, ISupportInitialize
    {
        public XYDiagram2D() { DefaultPane = new XYDiagramPaneBase(); Margins = new ChartMargins(); }
        public XYDiagramPaneBase DefaultPane { get; private set; }
        public ChartMargins Margins { get; private set; }
        public int PaneDistance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : XYDiagram2D
    {
        public XYDiagram() { AxisX = new Axis2D(); AxisY = new Axis2D(); }
        /// <summary>The argument axis (rows of a Gantt chart).</summary>
        public Axis2D AxisX { get; private set; }
        /// <summary>The value axis (dates of a Gantt chart).</summary>
        public Axis2D AxisY { get; private set; }
    }

    public class GanttDiagram : XYDiagram { }

    public class AutoScaleBreaks { public bool Enabled { get; set; } public int MaxCount { get; set; } }
    public class AxisLabel { public Font Font { get; set; } public string TextPattern { get; set; } }
    public class AxisRange
    {
        private AxisRange scrollingRange;
        public AxisRange() { Auto = true; }
        public bool Auto { get; set; }
        public double MaxValueInternal { get; set; }
        public double MinValueInternal { get; set; }
        public bool SideMarginsEnabled { get; set; }
        public AxisRange ScrollingRange { get { return scrollingRange ?? (scrollingRange = new AxisRange()); } }
    }
    public class RangeOptions { public RangeOptions() { Auto = true; } public bool Auto { get; set; } public bool AutoSideMargins { get; set; } public string MaxValueSerializable { get; set; } public string MinValueSerializable { get; set; } }
    public class DateTimeOptions { public DateTimeFormat Format { get; set; } public string FormatString { get; set; } }
    public class DateTimeScaleOptions { public DateTimeScaleOptions() { AutoGrid = true; GridAlignment = DateTimeGridAlignment.Week; } public bool AutoGrid { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } }
    public class NumericOptions { public NumericFormat Format { get; set; } }

    public class Axis2D
    {
        public Axis2D()
        {
            AutoScaleBreaks = new AutoScaleBreaks(); Label = new AxisLabel(); Range = new AxisRange();
            VisualRange = new RangeOptions(); WholeRange = new RangeOptions(); DateTimeOptions = new DateTimeOptions();
            DateTimeScaleOptions = new DateTimeScaleOptions(); NumericScaleOptions = new NumericScaleOptions();
        }
        public AutoScaleBreaks AutoScaleBreaks { get; private set; }
        public AxisLabel Label { get; private set; }
        public int MinorCount { get; set; }
        public AxisRange Range { get; private set; }
        public RangeOptions VisualRange { get; private set; }
        public RangeOptions WholeRange { get; private set; }
        public string VisibleInPanesSerializable { get; set; }
        public DateTimeOptions DateTimeOptions { get; private set; }
        public DateTimeScaleOptions DateTimeScaleOptions { get; private set; }
        public NumericScaleOptions NumericScaleOptions { get; private set; }
        public bool GridSpacingAuto { get; set; }
        public double GridSpacing { get; set; }
        public NumericOptions NumericOptions { get { return numericOptions ?? (numericOptions = new NumericOptions()); } }
        private NumericOptions numericOptions;
        public DateTimeMeasurementUnit DateTimeMeasureUnit { get; set; }
        /// <summary>The same setting as DateTimeScaleOptions.GridAlignment.</summary>
        public DateTimeMeasurementUnit DateTimeGridAlignment
        {
            get { return (DateTimeMeasurementUnit)(int)DateTimeScaleOptions.GridAlignment; }
            set { DateTimeScaleOptions.GridAlignment = (XtraCharts.DateTimeGridAlignment)(int)value; }
        }

        internal string Formata(DateTime data)
        {
            if (!string.IsNullOrEmpty(Label.TextPattern)) return string.Format(Label.TextPattern.Replace("{V", "{0"), data);
            return data.ToString(DateTimeOptions.Format == DateTimeFormat.Custom ? DateTimeOptions.FormatString : "d");
        }
    }

    public class Legend
    {
        public Legend() { Visible = true; Margins = new ChartMargins(); }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public bool EquallySpacedItems { get; set; }
        public ChartMargins Margins { get; private set; }
        public Size MarkerSize { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartTitle { public Font Font { get; set; } public string Text { get; set; } public Color TextColor { get; set; } }
    public class EmptyChartText { public string Text { get; set; } }
    public class PointOptions { public PointOptions() { ValueNumericOptions = new NumericOptions(); } public NumericOptions ValueNumericOptions { get; private set; } }

    public class SeriesViewBase : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class FillStyle { public FillMode FillMode { get; set; } }
    public class OverlappedGanttSeriesView : SeriesViewBase
    {
        public OverlappedGanttSeriesView() { BarWidth = 0.6; FillStyle = new FillStyle(); }
        public double BarWidth { get; set; }
        public Color Color { get; set; }
        public FillStyle FillStyle { get; private set; }
    }

    /// <summary>Bars side by side: one bar per point, its first value, from zero.</summary>
    public class SideBySideBarSeriesView : SeriesViewBase { public SideBySideBarSeriesView() { BarWidth = 0.6; } public double BarWidth { get; set; } }

    public class SeriesLabelBase : ISupportInitialize { public SeriesLabelBase() { Visible = true; } public bool Visible { get; set; } public bool LineVisible { get; set; } public void BeginInit() { } public void EndInit() { } }
    public class RangeBarSeriesLabel : SeriesLabelBase { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    /// <summary>A point with its argument (the row) and its values (start and end dates).</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, object[] values, object tag) { Argument = argument; Values = values; Tag = tag; }
        public object Argument { get; private set; }
        public object[] Values { get; private set; }
        public object Tag { get; private set; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly Series serie;
        internal SeriesPointCollection(Series serie) { this.serie = serie; }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); serie.Redesenha(); }
        protected override void ClearItems() { base.ClearItems(); serie.Redesenha(); }
    }

    public class Series : ISupportInitialize
    {
        public Series() { Points = new SeriesPointCollection(this); }
        public string Name { get; set; }
        public string LegendText { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public PointOptions PointOptions { get; set; }
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointCollection Points { get; private set; }
        internal ChartControl Grafico { get; set; }
        internal void Redesenha() { Grafico?.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl grafico;
        internal SeriesCollection(ChartControl grafico) { this.grafico = grafico; }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Grafico = grafico; grafico.Invalidate(); }
    }

    public class SeriesTemplate { public SeriesViewBase View { get; set; } public SeriesLabelBase Label { get; set; } }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Paleta = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate = new SeriesTemplate();
            Legend = new Legend();
            Titles = new List<ChartTitle>();
            EmptyChartText = new EmptyChartText();
            Padding = new DevExpress.XtraPrinting.PaddingInfo();
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public Diagram Diagram { get; set; }
        public object DataSource { get; set; }
        public List<ChartTitle> Titles { get; private set; }
        public EmptyChartText EmptyChartText { get; private set; }
        public new DevExpress.XtraPrinting.PaddingInfo Padding { get; private set; }
        public Legend Legend { get; private set; }
        public string PaletteName { get; set; }
        public SeriesCollection Series { get; private set; }
        public SeriesTemplate SeriesTemplate { get; private set; }
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); foreach (Series s in value) Series.Add(s); }
        }
        public void BeginInit() { }
        public void EndInit() { }

        public Series GetSeriesByName(string name) { return Series.FirstOrDefault(s => s.Name == name); }

        protected override void OnPaint(PaintEventArgs e) { Desenha(e.Graphics, ClientRectangle); }

        /// <summary>Draws the chart into the given area (the screen, or a report page).</summary>
        public void Desenha(Graphics g, Rectangle area)
        {
            g.FillRectangle(Brushes.White, area);
            float x = area.Left + 4, topo = area.Top + 4;
            for (int i = 0; i < (Legend.Visible ? Series.Count : 0); i++)
            {
                string texto = Series[i].LegendText ?? Series[i].Name;
                using (var pincel = new SolidBrush(Cor(i))) g.FillRectangle(pincel, x, topo + 2, 12, 12);
                g.DrawString(texto, Font, Brushes.Black, x + 16, topo);
                x += 16 + g.MeasureString(texto, Font).Width + 12;
            }
            foreach (ChartTitle titulo in Titles)
            {
                g.DrawString(titulo.Text, titulo.Font ?? Font, Brushes.Black, area.Left + (area.Width - g.MeasureString(titulo.Text, titulo.Font ?? Font).Width) / 2, topo);
                topo += (titulo.Font ?? Font).Height + 4;
            }
            topo += 24;
            var pontos = Series.SelectMany(s => s.Points).ToList();
            if (pontos.Count == 0) return;
            if (Series.Any(s => s.View is SideBySideBarSeriesView))
            {
                DesenhaBarras(g, area, topo);
                return;
            }

            var argumentos = pontos.Select(p => Convert.ToString(p.Argument)).Distinct().ToList();
            var datas = pontos.SelectMany(p => p.Values).Select(Convert.ToDateTime).ToList();
            DateTime min = datas.Min(), max = datas.Max();
            if (max <= min) max = min.AddDays(1);
            float esquerda = area.Left + 8 + argumentos.Max(a => g.MeasureString(a, Font).Width);
            float direita = area.Right - 12, baixo = area.Bottom - 20;
            float altura = (baixo - topo) / argumentos.Count;
            Func<DateTime, float> X = d => esquerda + (float)((d - min).TotalDays / (max - min).TotalDays) * (direita - esquerda);

            Axis2D eixo = (Diagram as XYDiagram)?.AxisY ?? new Axis2D();
            float ultimoRotulo = float.MinValue;
            for (DateTime d = Inicio(min, eixo.DateTimeScaleOptions.GridAlignment); d <= max; d = Proxima(d, eixo.DateTimeScaleOptions.GridAlignment))
            {
                if (d < min) continue;
                g.DrawLine(Pens.Gainsboro, X(d), topo, X(d), baixo);
                string rotulo = eixo.Formata(d);
                if (X(d) - ultimoRotulo < g.MeasureString(rotulo, Font).Width + 4) continue;
                g.DrawString(rotulo, Font, Brushes.Black, X(d), baixo + 2);
                ultimoRotulo = X(d);
            }
            for (int i = 0; i < argumentos.Count; i++)
                g.DrawString(argumentos[i], Font, Brushes.Black, area.Left + 4, topo + i * altura + (altura - Font.Height) / 2);

            for (int k = 0; k < Series.Count; k++)
            {
                double largura = (Series[k].View as OverlappedGanttSeriesView)?.BarWidth ?? 0.6;
                using (var pincel = new SolidBrush(Cor(k)))
                    foreach (SeriesPoint p in Series[k].Points)
                    {
                        int linha = argumentos.IndexOf(Convert.ToString(p.Argument));
                        float x1 = X(Convert.ToDateTime(p.Values[0])), x2 = X(Convert.ToDateTime(p.Values[1]));
                        float h = (float)(altura * largura);
                        g.FillRectangle(pincel, x1, topo + linha * altura + (altura - h) / 2, Math.Max(x2 - x1, 1), h);
                    }
            }
            g.DrawLine(Pens.Black, esquerda, baixo, direita, baixo);
        }

        /// <summary>Bars side by side: one slot per argument, each series' bar from zero to the point's value.</summary>
        private void DesenhaBarras(Graphics g, Rectangle area, float topo)
        {
            var argumentos = Series.SelectMany(s => s.Points).Select(p => Convert.ToString(p.Argument)).Distinct().ToList();
            double maximo = Math.Max(Series.SelectMany(s => s.Points).Max(p => Convert.ToDouble(p.Values[0])), 1);
            float baixo = area.Bottom - 20, esquerda = area.Left + 40, largura = (area.Right - 10 - esquerda) / argumentos.Count;
            g.DrawLine(Pens.Black, esquerda, topo, esquerda, baixo);
            g.DrawLine(Pens.Black, esquerda, baixo, area.Right - 10, baixo);
            g.DrawString(maximo.ToString("n0"), Font, Brushes.Black, area.Left, topo);
            for (int k = 0; k < Series.Count; k++)
            {
                double proporcao = (Series[k].View as SideBySideBarSeriesView)?.BarWidth ?? 0.6;
                using (var pincel = new SolidBrush(Cor(k)))
                    foreach (SeriesPoint p in Series[k].Points)
                    {
                        int i = argumentos.IndexOf(Convert.ToString(p.Argument));
                        float altura = (float)(Convert.ToDouble(p.Values[0]) / maximo * (baixo - topo)), barra = (float)(largura * proporcao / Series.Count);
                        float x = esquerda + i * largura + (largura - barra * Series.Count) / 2 + k * barra;
                        g.FillRectangle(pincel, x, baixo - altura, barra, altura);
                        g.DrawString(Convert.ToDouble(p.Values[0]).ToString("n0"), Font, Brushes.Black, x, baixo - altura - Font.Height);
                    }
            }
            for (int i = 0; i < argumentos.Count; i++)
                g.DrawString(argumentos[i], Font, Brushes.Black, esquerda + i * largura + 2, baixo + 2);
        }

        private Color Cor(int indice)
        {
            var vista = Series[indice].View as OverlappedGanttSeriesView;
            return vista != null && !vista.Color.IsEmpty ? vista.Color : Paleta[indice % Paleta.Length];
        }

        private static DateTime Inicio(DateTime d, DateTimeGridAlignment unidade)
        {
            switch (unidade)
            {
                case DateTimeGridAlignment.Week: return d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
                case DateTimeGridAlignment.Month: return new DateTime(d.Year, d.Month, 1);
                case DateTimeGridAlignment.Quarter: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                case DateTimeGridAlignment.Year: return new DateTime(d.Year, 1, 1);
                default: return d.Date;
            }
        }

        private static DateTime Proxima(DateTime d, DateTimeGridAlignment unidade)
        {
            switch (unidade)
            {
                case DateTimeGridAlignment.Week: return d.AddDays(7);
                case DateTimeGridAlignment.Month: return d.AddMonths(1);
                case DateTimeGridAlignment.Quarter: return d.AddMonths(3);
                case DateTimeGridAlignment.Year: return d.AddYears(1);
                default: return d.AddDays(1);
            }
        }
    }
}
