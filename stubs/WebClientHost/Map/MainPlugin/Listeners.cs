// Stand-in for the host's map control library (Dalmevio.Map.MapWpfControlLibrary, not in this repository): the
// interfaces through which the map tells plug-ins about itself and about the mouse on their objects.
using System.Collections.Generic;
using Dalmevio.Map.Tools;

namespace Dalmevio.Map.MapWpfControlLibrary
{
    public partial interface IMapControlEventListener
    {
        void mapScaleChanged(int oldMapScale, int newMapScale);

        void mapCenterGpsChanged(MapPoint oldMapCenterGps, MapPoint newMapCenterGps);

        void mapCenterGpsPermanentlyChanged(MapPoint newMapCenterGps, MapPoint newMapCenterGpsWithMargin);

        void mapRenderCompleted();

        /// <summary>The map asks for what to show in its tooltip at a place; listeners add to the parameters.</summary>
        bool? mapToolTipDataReady(MapToolTipDataParameters mapToolTipDataParameters);

        void mapCenterGeoDescriptionReady(AdministrativeAreaDescription administrativeAreaDescription);
    }

    /// <summary>Marks a listener of map objects.</summary>
    public partial interface IMapObjectEventListener
    {
    }

    public partial interface IMapObjectImageEventListener
    {
        void MouseEnter(MapObjectImage mapObjectImage);

        void MouseEnter(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseLeave(MapObjectImage mapObjectImage);

        void MouseLeave(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseHover(MapObjectImage mapObjectImage, List<MapObjectImage> mapObjectImageList);

        void MouseHover(MapObjectImage mapObjectImage);

        void MouseHover(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseHoverLost(MapObjectImage mapObjectImage);

        void MouseHoverLost(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseLeftButtonDown(MapObjectImage mapObjectImage);

        void MouseLeftButtonDown(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseLeftButtonUp(MapObjectImage mapObjectImage);

        void MouseLeftButtonUp(MapObjectAggregatableObject mapObjectAggregatableObject);
    }

    public partial interface IMapObjectDestinationPointEventListener
    {
        void MouseEnter(MapObjectDestinationPoint mapObjectDestinationPoint);

        void MouseLeave(MapObjectDestinationPoint mapObjectDestinationPoint);

        void MouseLeftButtonDown(MapObjectDestinationPoint mapObjectDestinationPoint);

        void MouseLeftButtonUp(MapObjectDestinationPoint mapObjectDestinationPoint);

        void MouseDragged(MapObjectDestinationPoint mapObjectDestinationPoint, MapPoint oldGps, MapPoint newGps);

        void MouseEnter(MapObjectAggregatableObject mapObjectAggregatableObject);

        void MouseLeave(MapObjectAggregatableObject mapObjectAggregatableObject);
    }
}
