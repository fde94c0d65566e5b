/*
 * Builds a DevExpress Gantt chart control that compares planned and completed date ranges.
 * CriarGrafico configures a Gantt diagram and attaches two DateTime series drawn as overlapped
 * bars, then returns the new control. The argument axis range is fixed between 0.5 and 4.5 instead
 * of scaling to the data, and the date grid step on the value axis depends on Tipo. No data points
 * are added here, so the caller must fill the series and place the control on a form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;


namespace DaldeLix
{
    public class CriaChartControl
    {
        /// <summary>
        /// Holds only the control from the latest CriarGrafico call. Each call replaces it with a
        /// new instance and does not dispose the previous one.
        /// </summary>
        ChartControl chartControl1;
        /// <summary>
        /// Returns a new control on every call, so two calls give two independent charts with the
        /// same settings.
        /// </summary>
        public ChartControl CriarGrafico(int Tipo)
        {
            GanttDiagram ganttDiagram1 = new GanttDiagram();

            chartControl1 = new ChartControl();

            Series series4 = new Series();
            Series series6 = new Series();

            OverlappedGanttSeriesView overlappedGanttSeriesView4 = new OverlappedGanttSeriesView();
            OverlappedGanttSeriesView overlappedGanttSeriesView6 = new OverlappedGanttSeriesView();
            // The third view and the third label are not attached to any series. They become the
            // template for series the caller creates from bound data.
            OverlappedGanttSeriesView overlappedGanttSeriesView8 = new OverlappedGanttSeriesView();

            RangeBarSeriesLabel rangeBarSeriesLabel2 = new RangeBarSeriesLabel();
            RangeBarSeriesLabel rangeBarSeriesLabel3 = new RangeBarSeriesLabel();
            RangeBarSeriesLabel rangeBarSeriesLabel4 = new RangeBarSeriesLabel();

            // Configurações do Chart

            // 
            // ganttDiagram1
            // 
            ((XYDiagram)(ganttDiagram1)).AxisX.AutoScaleBreaks.Enabled = true;
            ((XYDiagram)(ganttDiagram1)).AxisX.AutoScaleBreaks.MaxCount = 100;
            ((XYDiagram)(ganttDiagram1)).AxisX.Label.Font = new System.Drawing.Font("Arial", 8F);
            ((XYDiagram)(ganttDiagram1)).AxisX.MinorCount = 1;
            ((XYDiagram)(ganttDiagram1)).AxisX.Range.Auto = false;
            ((XYDiagram)(ganttDiagram1)).AxisX.Range.MaxValueInternal = 4.5D;
            ((XYDiagram)(ganttDiagram1)).AxisX.Range.MinValueInternal = 0.5D;
            ((XYDiagram)(ganttDiagram1)).AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            ((XYDiagram)(ganttDiagram1)).AxisX.Range.SideMarginsEnabled = true;
            ((Axis2D)(((XYDiagram)(ganttDiagram1)).AxisX)).VisibleInPanesSerializable = "-1";

            // Tipo picks the date grid step: 0 is weekly, 1 is monthly and 2 is quarterly. Any
            // other value leaves the alignment at the library default. The measure unit set after
            // this block stays weekly whatever Tipo is, and labels are shown as day/month.
            if (Tipo == 0)
            {
                ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeGridAlignment = DateTimeMeasurementUnit.Week;
            }
            else if (Tipo == 1)
            {
                ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeGridAlignment = DateTimeMeasurementUnit.Month;
            }
            else if (Tipo == 2)
            {
                ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeGridAlignment = DateTimeMeasurementUnit.Quarter;
            }

            ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeMeasureUnit = DateTimeMeasurementUnit.Week;
            ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeOptions.Format = DateTimeFormat.Custom;
            ((XYDiagram)(ganttDiagram1)).AxisY.DateTimeOptions.FormatString = "dd/MM";
            ((XYDiagram)(ganttDiagram1)).AxisY.GridSpacingAuto = false;
            ((XYDiagram)(ganttDiagram1)).AxisY.MinorCount = 1;
            ((XYDiagram)(ganttDiagram1)).AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            ((XYDiagram)(ganttDiagram1)).AxisY.Range.SideMarginsEnabled = true;
            ((Axis2D)(((XYDiagram)(ganttDiagram1)).AxisY)).VisibleInPanesSerializable = "-1";
            ((XYDiagramPaneBase)(((XYDiagram2D)(ganttDiagram1)).DefaultPane)).EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.Default;
            ((XYDiagramPaneBase)(((XYDiagram2D)(ganttDiagram1)).DefaultPane)).EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.Default;
            ((XYDiagramPaneBase)(((XYDiagram2D)(ganttDiagram1)).DefaultPane)).Weight = 1.5D;
            ((XYDiagram2D)(ganttDiagram1)).Margins.Bottom = 14;
            ((XYDiagram2D)(ganttDiagram1)).Margins.Left = 14;
            ((XYDiagram2D)(ganttDiagram1)).Margins.Right = 14;
            ((XYDiagram2D)(ganttDiagram1)).Margins.Top = 14;
            ((XYDiagram2D)(ganttDiagram1)).PaneDistance = 24;

            // The diagram settings above only take effect once the diagram is assigned here.
            // Location and Size are starting values that the caller can change when placing the
            // control.
            this.chartControl1.Diagram = ganttDiagram1;
            this.chartControl1.Location = new System.Drawing.Point(41, 48);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Concourse";
            // Range labels are hidden on both series, so only the bar colors and the legend text
            // tell them apart.
            rangeBarSeriesLabel2.Visible = false;
            series4.LegendText = "Planejado";
            series4.Name = "Series 1";
            series4.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            // Planned bars are wider (0.7) than completed bars (0.5). In the overlapped view, a
            // completed range on the same argument therefore stays visible inside the orange
            // planned bar.
            overlappedGanttSeriesView4.BarWidth = 0.7;
            overlappedGanttSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            overlappedGanttSeriesView4.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series4.View = overlappedGanttSeriesView4;
            series4.Label = rangeBarSeriesLabel2;
            
            rangeBarSeriesLabel3.Visible = false;
            series6.LegendText = "Realizado";
            series6.Name = "Series 2";
            // The DateTime value scale means any point added to this series needs DateTime start
            // and end values.
            series6.ValueScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            overlappedGanttSeriesView6.BarWidth = 0.5;
            overlappedGanttSeriesView6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            overlappedGanttSeriesView6.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series6.View = overlappedGanttSeriesView6;
            series6.Label = rangeBarSeriesLabel3;

            this.chartControl1.SeriesSerializable = new Series[] {
            series4,
            series6};
            
            // Template settings apply to series generated from a data source, which gives them the
            // same overlapped Gantt view.
            this.chartControl1.SeriesTemplate.Label = rangeBarSeriesLabel4;
            this.chartControl1.SeriesTemplate.View = overlappedGanttSeriesView8;
            this.chartControl1.Size = new System.Drawing.Size(216, 359);
            this.chartControl1.TabIndex = 2;
            this.chartControl1.Visible = true;

            // The control is returned without a parent. The caller owns it and must add it to a
            // container to show it.
            return chartControl1;
        }
    }
}
