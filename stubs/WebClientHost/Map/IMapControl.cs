// Stand-in for the host's map control interface (Dalmevio.Map.MapWpfControlLibrary, not in this repo).
// The shell hands it to WebClientPlugin.Initialize; plug-ins that use the map add the members they call.
namespace Dalmevio.Map.MapWpfControlLibrary
{
    public partial interface IMapControl
    {
    }
}
