// スタブ: System.Windows.Forms.DataVisualization のチャートコントロールの代わり。
// Mono の同名アセンブリは空 (ChartArea や Series を追加すると NotImplementedException) のため、
// 呼ばれるメンバーだけを持ち、系列の点を棒か折れ線で素朴に描く。チャートライブラリではない。
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line = 3,
        Column = 10
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea { Name = name };
            Add(area);
            return area;
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
    }

    public class Series
    {
        public Series()
        {
            ChartType = SeriesChartType.Column;
            XValueMember = "";
            YValueMembers = "";
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Chart : Control
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection();
            Series = new SeriesCollection();
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        public object DataSource { get; set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }

        /// <summary>
        /// DataSource の行を、各系列の XValueMember と YValueMembers の列から点に読み込む
        /// </summary>
        public void DataBind()
        {
            // Only a DataTable source is read here, through its DefaultView, while the library's
            // DataBind also accepts other sources. YValueMembers is used as a single column name,
            // while the library splits a comma-separated list.
            DataTable table = DataSource as DataTable;
            foreach (Series series in Series)
            {
                series.Points.Clear();
                if (table == null || series.YValueMembers == "")
                    continue;
                foreach (DataRowView row in table.DefaultView)
                {
                    object y = row[series.YValueMembers];
                    series.Points.Add(new DataPoint
                    {
                        AxisLabel = series.XValueMember == "" ? "" : Convert.ToString(row[series.XValueMember]),
                        YValues = new[] { y is DBNull ? 0 : Convert.ToDouble(y) }
                    });
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(50, 10, Width - 60, Height - 40);
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            foreach (Series series in Series.Where(s => s.Points.Count > 0))
            {
                double max = Math.Max(0, series.Points.Max(p => p.YValues[0]));
                double min = Math.Min(0, series.Points.Min(p => p.YValues[0]));
                double range = max > min ? max - min : 1;
                float step = (float)area.Width / series.Points.Count;
                float zero = area.Bottom - (float)(-min / range * area.Height);
                e.Graphics.DrawString(max.ToString(), Font, Brushes.Black, 0, area.Top);
                e.Graphics.DrawString(min.ToString(), Font, Brushes.Black, 0, area.Bottom - Font.Height);
                PointF[] line = new PointF[series.Points.Count];
                for (int i = 0; i < line.Length; i++)
                {
                    DataPoint point = series.Points[i];
                    line[i] = new PointF(area.Left + step * (i + 0.5f), area.Bottom - (float)((point.YValues[0] - min) / range * area.Height));
                    // Every type other than Line is drawn as a column here. Each series gets its
                    // own scale on the same axes, unlike the library.
                    if (series.ChartType != SeriesChartType.Line)
                        e.Graphics.FillRectangle(Brushes.SteelBlue, line[i].X - step / 4, Math.Min(line[i].Y, zero), step / 2, Math.Abs(zero - line[i].Y));
                    e.Graphics.DrawString(point.AxisLabel, Font, Brushes.Black, line[i].X - step / 2, area.Bottom + 4);
                }
                if (series.ChartType == SeriesChartType.Line && line.Length > 1)
                    e.Graphics.DrawLines(Pens.SteelBlue, line);
            }
        }
    }
}
