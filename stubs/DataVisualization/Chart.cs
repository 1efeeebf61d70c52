// Stand-in for the Chart control of System.Windows.Forms.DataVisualization. Mono's Chart throws
// in BeginInit and draws nothing, so this plain control takes its place where the program is not
// built on Windows. It holds only what AnalysisForm uses and draws each series' points as bars.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A control that draws the points of its series as plain bars, scaled to its size.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Series> Series { get; } = new List<Series>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Series series in Series)
            {
                if (series.Points.Count == 0)
                {
                    continue;
                }
                double maxY = 1;
                foreach (PointF point in series.Points)
                {
                    maxY = Math.Max(maxY, point.Y);
                }
                float barWidth = (float)ClientSize.Width / series.Points.Count;
                float top = Font.Height;
                float plotHeight = ClientSize.Height - 2 * top;
                for (int i = 0; i < series.Points.Count; i++)
                {
                    PointF point = series.Points[i];
                    float height = (float)(point.Y / maxY * plotHeight);
                    float x = i * barWidth;
                    e.Graphics.FillRectangle(Brushes.SteelBlue, x + 1, top + plotHeight - height, barWidth - 2, height);
                    e.Graphics.DrawString(point.Y.ToString(), Font, Brushes.Black, x, top + plotHeight - height - top);
                    e.Graphics.DrawString(point.X.ToString(), Font, Brushes.Black, x, top + plotHeight);
                }
            }
        }
    }

    public class ChartArea
    {
        public String Name { get; set; }
    }

    public class Legend
    {
        public String Name { get; set; }
    }

    public class Series
    {
        public String Name { get; set; }
        public String ChartArea { get; set; }
        public String Legend { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// The points of one series, x and y each.
    /// </summary>
    public class DataPointCollection : List<PointF>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new PointF((float)xValue, (float)yValue));
        }
    }
}
