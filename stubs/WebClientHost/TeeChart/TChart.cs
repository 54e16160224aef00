// Stand-in for the Steema TeeChart WPF chart (a third-party renderer that no registry serves): a plain control that
// draws each line series as a polyline scaled to its size; only the members FuelClient calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Steema.TeeChart.WPF.Styles;

namespace Steema.TeeChart.WPF
{
    public partial class Aspect
    {
        public bool View3D { get; set; }
    }

    public partial class TChart : Control
    {
        public TChart()
        {
            Aspect = new Aspect();
            Series = new SeriesCollection();
            Series.CollectionChanged += (sender, e) => InvalidateVisual();
        }

        public Aspect Aspect { get; private set; }

        public SeriesCollection Series { get; private set; }

        protected override void OnRender(DrawingContext dc)
        {
            List<Point> all = Series.SelectMany(s => s.Points).ToList();
            if (all.Count < 2 || ActualWidth <= 0 || ActualHeight <= 0)
                return;
            double minX = all.Min(p => p.X), maxX = all.Max(p => p.X), minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            Func<Point, Point> scale = p => new Point(
                (p.X - minX) / Math.Max(maxX - minX, 1e-9) * ActualWidth,
                ActualHeight - (p.Y - minY) / Math.Max(maxY - minY, 1e-9) * ActualHeight);
            foreach (Series serie in Series)
            {
                Pen pen = new Pen(new SolidColorBrush(serie.Color), 1);
                for (int i = 1; i < serie.Points.Count; i++)
                    dc.DrawLine(pen, scale(serie.Points[i - 1]), scale(serie.Points[i]));
            }
        }
    }
}

namespace Steema.TeeChart.WPF.Styles
{
    public partial class SeriesCollection : ObservableCollection<Series>
    {
    }

    public partial class Series
    {
        public Series()
        {
            Points = new List<Point>();
        }

        public Color Color { get; set; }

        public List<Point> Points { get; private set; }

        public void Add(double x, double y)
        {
            Points.Add(new Point(x, y));
        }
    }

    public partial class Line : Series
    {
    }
}
