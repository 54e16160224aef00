// Stand-in for the host library's "loading" window (Dalmevio.Controls.Wpf, not in this repo): a plain Window.
using System.Windows;

namespace Dalmevio.Controls.Wpf
{
    public partial class LoadingWindow : Window
    {
    }
}
