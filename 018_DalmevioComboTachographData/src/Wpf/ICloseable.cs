// Stand-in for the web-client host's interface Dalmevio.Controls.Wpf.Interfaces.ICloseable (the host is not in the
// repo). ICalendarControl only names it as a base interface, so this library declares it plain, with no members,
// instead of depending on a WPF host stub. The host stand-in in stubs/WebClientHost has the full version.
namespace Dalmevio.Controls.Wpf.Interfaces
{
    public interface ICloseable
    {
    }
}
