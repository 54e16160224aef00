// Stand-ins for the web-client shell's (Dalmevio.Combo.WebClientShared, not in this repository) controls and value
// converters that MainPlugin's XAML names: the plan panel, the search box and four converters.
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Dalmevio.Combo.WebClientShared.Helpers
{
    public partial class BytesToImageSourceConverter : IValueConverter
    {
        public static readonly BytesToImageSourceConverter Instance = new BytesToImageSourceConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = new MemoryStream(bytes);
            image.EndInit();
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }

    public partial class BoolToVisibilityConverter : IValueConverter
    {
        public static readonly BoolToVisibilityConverter Instance = new BoolToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return (Visibility)value == Visibility.Visible; }
    }

    /// <summary>False (not OK) shows the element, true collapses it.</summary>
    public partial class BoolToCollapsedVisibilityConverter : IValueConverter
    {
        public static readonly BoolToCollapsedVisibilityConverter Instance = new BoolToCollapsedVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return (Visibility)value != Visibility.Visible; }
    }

    /// <summary>values[0]: a share (0..1, or a bool for all or nothing), values[1]: the full width.</summary>
    public partial class PercentConverter : IMultiValueConverter
    {
        public static readonly PercentConverter Instance = new PercentConverter();

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            double share = values[0] is bool ? ((bool)values[0] ? 1 : 0) : System.Convert.ToDouble(values[0] ?? 0, CultureInfo.InvariantCulture);
            double width = values[1] is double ? (double)values[1] : 0;
            return Math.Max(0, Math.Min(1, share)) * width;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }
}

namespace Dalmevio.Combo.WebClientShared.Controls
{
    /// <summary>
    /// Text box that searches, as the user types, the items of the list boxes beside it (in the same parent) for
    /// the first whose text contains the typed text, and tells it with ObjectFound.
    /// </summary>
    public partial class SearchTextBox : TextBox
    {
        public delegate void ObjectFoundEventHandler(object obj);

        public event ObjectFoundEventHandler ObjectFound;

        /// <summary>Whether the magnifier icon shows.</summary>
        public Visibility IsIconVisible { get; set; }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (string.IsNullOrEmpty(Text) || ObjectFound == null)
                return;
            DependencyObject root = this;
            while (System.Windows.Media.VisualTreeHelper.GetParent(root) != null)
                root = System.Windows.Media.VisualTreeHelper.GetParent(root);
            foreach (ListBox list in Dalmevio.Controls.Wpf.Tools.WpfTools.FindVisualChildren<ListBox>(root))
            {
                foreach (object item in list.Items)
                {
                    if (item != null && item.ToString().IndexOf(Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        ObjectFound(item);
                        return;
                    }
                }
            }
        }
    }
}
