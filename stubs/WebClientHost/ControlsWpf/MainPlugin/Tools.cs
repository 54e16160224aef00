// Stand-in for the host's Dalmevio.Controls.Wpf tools (the web-client shell's control library is not in this
// repository): dragging of pseudo-dialogs, removing a shown control, cursors, snapshots, visual-tree search, images.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Dalmevio.Controls.Wpf.Tools
{
    /// <summary>Controls the user can move with the mouse (the set of registered controls).</summary>
    public static class ControlDragging
    {
        private static readonly HashSet<FrameworkElement> registered = new HashSet<FrameworkElement>();

        public static void Register(FrameworkElement control)
        {
            if (control != null && registered.Add(control))
                control.MouseLeftButtonDown += onMouseDown;
        }

        public static void Unregister(FrameworkElement control)
        {
            if (control != null && registered.Remove(control))
                control.MouseLeftButtonDown -= onMouseDown;
        }

        public static bool IsRegistered(FrameworkElement control)
        {
            return registered.Contains(control);
        }

        private static void onMouseDown(object sender, MouseButtonEventArgs e)
        {
            Window window = Window.GetWindow((DependencyObject)sender);
            if (window != null && window.Content == sender)
                window.DragMove();
        }
    }

    /// <summary>Takes a shown control off its parent (panel, window or content control).</summary>
    public static class ControlShower
    {
        public static void Close(FrameworkElement control)
        {
            DependencyObject parent = control.Parent;
            if (parent is Panel)
                ((Panel)parent).Children.Remove(control);
            else if (parent is Window)
                ((Window)parent).Close();
            else if (parent is ContentControl)
                ((ContentControl)parent).Content = null;
        }
    }

    public static class CustomCursor
    {
        public static Cursor Hand
        {
            get { return Cursors.Hand; }
        }
    }

    public static class RenderTargetBitmapHelper
    {
        /// <summary>Renders the element into the cached bitmap (a new one when the size changed) and hands out a frame of it.</summary>
        public static RenderTargetBitmap GenerateBitmapSource(FrameworkElement element, Size? size, RenderTargetBitmap cached, out BitmapFrame frame)
        {
            Size s = size ?? new Size(Math.Max(1, element.ActualWidth), Math.Max(1, element.ActualHeight));
            if (cached == null || cached.PixelWidth != (int)s.Width || cached.PixelHeight != (int)s.Height)
                cached = new RenderTargetBitmap((int)s.Width, (int)s.Height, 96, 96, PixelFormats.Pbgra32);
            cached.Clear();
            cached.Render(element);
            frame = BitmapFrame.Create(cached);
            return cached;
        }
    }

    public static class WpfTools
    {
        /// <summary>All descendants of the type in the visual tree.</summary>
        public static List<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            List<T> found = new List<T>();
            if (parent == null)
                return found;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T)
                    found.Add((T)child);
                found.AddRange(FindVisualChildren<T>(child));
            }
            return found;
        }
    }
}

namespace Dalmevio.Controls.Wpf.Data
{
    /// <summary>Images of the control library (blank placeholders: the library's art is not in this repository).</summary>
    public partial class Images
    {
        public static readonly Images Instance = new Images();

        private static BitmapImage blank()
        {
            // a 1x1 transparent PNG
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = new System.IO.MemoryStream(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="));
            image.EndInit();
            image.Freeze();
            return image;
        }

        public BitmapImage Lighted { get; } = blank();

        public BitmapImage AlarmCorridor { get; } = blank();
    }
}

namespace Dalmevio.Controls.Wpf
{
    /// <summary>Search boxes of the library: clearing every one below a control.</summary>
    public static class SearchControl
    {
        public static void ClearAllSearchControls(DependencyObject root)
        {
            foreach (TextBox box in Tools.WpfTools.FindVisualChildren<TextBox>(root).Where(t => t.GetType().Name.Contains("Search")))
                box.Clear();
        }
    }
}
