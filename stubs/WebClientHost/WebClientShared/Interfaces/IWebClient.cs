// Stand-in for the web-client shell's interface (Dalmevio.Combo.WebClientShared, not in this repo). The shell hands
// itself to each plug-in through WebClientPlugin.Initialize; plug-ins add the members they call.
namespace Dalmevio.Combo.WebClientShared.Interfaces
{
    public partial interface IWebClient
    {
    }
}
