// Stand-in for the host's map control library (Dalmevio.Map.MapWpfControlLibrary, not in this repository): the
// address-search panel a search result leads back to, the style manager, and the helpers that close a user control
// and hand a web address, e-mail address or phone number to the system.
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Dalmevio.Map.Tools;

namespace Dalmevio.Map.MapWpfControlLibrary
{
    /// <summary>Criteria of an address search (a panel on the map; the search itself is the host's).</summary>
    public partial class SearchAddressParameterUserControl : UserControl, IMapControlEventListener
    {
        public void mapScaleChanged(int oldMapScale, int newMapScale)
        {
        }

        public void mapCenterGpsChanged(MapPoint oldMapCenterGps, MapPoint newMapCenterGps)
        {
        }

        public void mapCenterGpsPermanentlyChanged(MapPoint newMapCenterGps, MapPoint newMapCenterGpsWithMargin)
        {
        }

        public void mapRenderCompleted()
        {
        }

        public bool? mapToolTipDataReady(MapToolTipDataParameters mapToolTipDataParameters)
        {
            return null;
        }

        public void mapCenterGeoDescriptionReady(AdministrativeAreaDescription administrativeAreaDescription)
        {
        }
    }

    /// <summary>Applies the library's styles (those the application's resources hold under the controls' type names).</summary>
    public partial class StyleManager
    {
        private static readonly StyleManager instance = new StyleManager();

        public static StyleManager GetInstance()
        {
            return instance;
        }

        public void ApplyStyles(DependencyObject root)
        {
            FrameworkElement element = root as FrameworkElement;
            if (element == null || Application.Current == null)
                return;
            Style style = Application.Current.TryFindResource(element.GetType().Name + "Style") as Style;
            if (style != null)
                element.Style = style;
        }
    }

    public static partial class WpfUtil
    {
        /// <summary>Takes the control off its parent panel, content control or window.</summary>
        public static void closeUserControl(FrameworkElement control)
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

    public static partial class ExternalCommunicationUtil
    {
        public static void StartWWWBrowser(string address)
        {
            start(address.StartsWith("http") ? address : "http://" + address);
        }

        public static void StartEMailClient(string address)
        {
            start("mailto:" + address);
        }

        public static void StartPhoneCall(string number)
        {
            start("tel:" + number);
        }

        private static void start(string uri)
        {
            Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
        }
    }
}
