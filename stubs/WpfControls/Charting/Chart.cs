// Stand-in for the WPF Toolkit's charting (assembly System.Windows.Controls.DataVisualization.Toolkit,
// not served): a Chart with a title over its series, each series drawing the key/value pairs of its
// ItemsSource, with only the members the program's XAML sets.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows.Controls.DataVisualization.Charting
{
    /// <summary>
    /// Shows its Title above its series, which lie on top of each other and inherit its DataContext.
    /// </summary>
    public class Chart : ItemsControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(Chart));

        /// <summary>
        /// The toolkit's Chart also lays out a legend and axes around its plot area; this template
        /// holds only the centred title docked over an ItemsPresenter, and its items panel is a
        /// Grid, so every series fills the same area and draws on top of the others.
        /// </summary>
        public Chart()
        {
            FrameworkElementFactory title = new FrameworkElementFactory(typeof(TextBlock));
            title.SetValue(DockPanel.DockProperty, Dock.Top);
            title.SetValue(TextBlock.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            title.SetValue(TextBlock.FontSizeProperty, 16.0);
            title.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Title") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(title);
            panel.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            this.Template = new ControlTemplate(typeof(Chart)) { VisualTree = panel };
            this.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Grid)));
        }

        public object Title
        {
            get { return this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }
    }

    /// <summary>
    /// A series: reads the IndependentValuePath (label) and DependentValuePath (number) of each item
    /// of ItemsSource and draws them in OnRender.
    /// </summary>
    public abstract class Series : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(Series), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(Series), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        protected static readonly Brush[] Palette = { Brushes.SteelBlue, Brushes.Orange, Brushes.SeaGreen, Brushes.IndianRed, Brushes.MediumPurple, Brushes.Goldenrod, Brushes.Teal, Brushes.Gray };

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public object Title
        {
            get { return this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        public string IndependentValuePath { get; set; }

        public string DependentValuePath { get; set; }

        /// <summary>
        /// The label and number of each item; items whose value is not a number count as 0.
        /// </summary>
        protected List<KeyValuePair<string, double>> Points()
        {
            List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
            if (this.ItemsSource == null)
            {
                return points;
            }
            foreach (object item in this.ItemsSource)
            {
                object key = Read(item, this.IndependentValuePath);
                double value;
                double.TryParse(Convert.ToString(Read(item, this.DependentValuePath), CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
                points.Add(new KeyValuePair<string, double>(Convert.ToString(key), value));
            }
            return points;
        }

        protected FormattedText Text(string text)
        {
            return new FormattedText(text ?? "", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Microsoft YaHei"), 12, Brushes.Black, 1.0);
        }

        private static object Read(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
            {
                return item;
            }
            Reflection.PropertyInfo property = item.GetType().GetProperty(path);
            return property == null ? null : property.GetValue(item, null);
        }
    }

    /// <summary>
    /// One bar per item, scaled to the largest value, the label under it and the value above it.
    /// </summary>
    public class ColumnSeries : Series
    {
        protected override void OnRender(DrawingContext dc)
        {
            List<KeyValuePair<string, double>> points = this.Points();
            if (points.Count == 0 || this.ActualWidth <= 0 || this.ActualHeight <= 40)
            {
                return;
            }
            double max = 0;
            foreach (KeyValuePair<string, double> p in points)
            {
                max = Math.Max(max, p.Value);
            }
            double slot = this.ActualWidth / points.Count;
            double bottom = this.ActualHeight - 20;
            for (int i = 0; i < points.Count; i++)
            {
                // Bars here are scaled from a zero baseline to the largest value, with no axis or
                // gridlines drawn, and every bar uses the first palette colour; in the toolkit the
                // chart's axes set the scale.
                double height = max > 0 ? (bottom - 20) * points[i].Value / max : 0;
                dc.DrawRectangle(Palette[0], null, new Rect(i * slot + slot * 0.2, bottom - height, slot * 0.6, height));
                FormattedText label = this.Text(points[i].Key);
                dc.DrawText(label, new Point(i * slot + (slot - label.Width) / 2, bottom + 2));
                FormattedText value = this.Text(points[i].Value.ToString(CultureInfo.CurrentCulture));
                dc.DrawText(value, new Point(i * slot + (slot - value.Width) / 2, bottom - height - 16));
            }
        }
    }

    /// <summary>
    /// One wedge per item, its angle in proportion to its share of the total, with a legend.
    /// </summary>
    public class PieSeries : Series
    {
        protected override void OnRender(DrawingContext dc)
        {
            List<KeyValuePair<string, double>> points = this.Points();
            double total = 0;
            foreach (KeyValuePair<string, double> p in points)
            {
                total += Math.Max(0, p.Value);
            }
            if (total <= 0 || this.ActualWidth <= 0 || this.ActualHeight <= 0)
            {
                return;
            }
            double radius = Math.Min(this.ActualWidth * 0.6, this.ActualHeight) / 2 - 4;
            Point centre = new Point(radius + 4, this.ActualHeight / 2);
            double start = 0;
            for (int i = 0; i < points.Count; i++)
            {
                double sweep = 360 * Math.Max(0, points[i].Value) / total;
                Brush brush = Palette[i % Palette.Length];
                if (sweep >= 359.99)
                {
                    dc.DrawEllipse(brush, null, centre, radius, radius);
                }
                else if (sweep > 0)
                {
                    StreamGeometry wedge = new StreamGeometry();
                    using (StreamGeometryContext g = wedge.Open())
                    {
                        g.BeginFigure(centre, true, true);
                        g.LineTo(OnCircle(centre, radius, start), true, false);
                        g.ArcTo(OnCircle(centre, radius, start + sweep), new Size(radius, radius), 0, sweep > 180, SweepDirection.Clockwise, true, false);
                    }
                    dc.DrawGeometry(brush, null, wedge);
                }
                start += sweep;
                double y = 4 + i * 18;
                dc.DrawRectangle(brush, null, new Rect(2 * radius + 16, y + 2, 12, 12));
                // In the toolkit the Chart's legend lists a pie's items; here the series draws its
                // own legend, a 12-pixel swatch and label per item in 18-pixel rows to the right
                // of the pie, with each item's share of the total, e.g. values 1 and 3 give "25%"
                // and "75%".
                dc.DrawText(this.Text(points[i].Key + " " + (100 * Math.Max(0, points[i].Value) / total).ToString("0.#", CultureInfo.CurrentCulture) + "%"), new Point(2 * radius + 32, y));
            }
        }

        private static Point OnCircle(Point centre, double radius, double degrees)
        {
            double angle = (degrees - 90) * Math.PI / 180;
            return new Point(centre.X + radius * Math.Cos(angle), centre.Y + radius * Math.Sin(angle));
        }
    }
}
