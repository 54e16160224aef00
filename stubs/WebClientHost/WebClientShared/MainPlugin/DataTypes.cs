// Stand-in for the web-client shell's data and event types (Dalmevio.Combo.WebClientShared.Data, not in this
// repository) that its engine hands to MainPlugin.
using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.ClientData;
using Dalmevio.Combo.PointShared.Data;
using Dalmevio.Combo.Rules.Types;
using Dalmevio.Combo.WebClientShared.Engine;
using Dalmevio.Map.MapWpfControlLibrary;
using Dalmevio.Map.Tools;

namespace Dalmevio.Combo.WebClientShared.Data
{
    public enum SoundType
    {
        Alarm,
        Warning,
        Stop,
        Move,
    }

    public partial class NewRecLoadedEventArgs : EventArgs
    {
        public NewRecLoadedEventArgs(List<RecRow> recs, List<int> objIdsToAdd, List<int> objIdsToRemove)
        {
            Recs = recs;
            ObjIdsToAdd = objIdsToAdd;
            ObjIdsToRemove = objIdsToRemove;
        }

        public List<RecRow> Recs { get; private set; }

        /// <summary>Objects the automatic filter lets in now (null: no automatic filter).</summary>
        public List<int> ObjIdsToAdd { get; private set; }

        /// <summary>Objects the automatic filter lets out now (null: no automatic filter).</summary>
        public List<int> ObjIdsToRemove { get; private set; }

        /// <summary>Set by the listener: the records were shown.</summary>
        public bool Result { get; set; }
    }

    public partial class ObjInputDataUpdatedEventArgs : EventArgs
    {
        public ObjInputDataUpdatedEventArgs(ClientObjData obj)
        {
            Obj = obj;
        }

        public ClientObjData Obj { get; private set; }

        public int ObjId { get { return Obj.ObjData.ObjId; } }
    }

    public partial class ObjHardwareConfigDataUpdatedEventArgs : EventArgs
    {
        public ObjHardwareConfigDataUpdatedEventArgs(ClientObjData obj)
        {
            Obj = obj;
        }

        public ClientObjData Obj { get; private set; }

        public int ObjId { get { return Obj.ObjData.ObjId; } }
    }

    public partial class RuleDataLoadedEventArgs : EventArgs
    {
        public int ObjId { get; set; }

        public List<ComboRule> Rules { get; set; }

        public Dictionary<int, List<MapStruct>> RuleId2RuleAreas { get; set; }
    }

    /// <summary>The objects a filter found.</summary>
    public partial class FilterResponse
    {
        public FilterResponse(List<int> objIds)
        {
            ObjIds = objIds;
        }

        public List<int> ObjIds { get; private set; }
    }

    /// <summary>The last records of an object and its alarm bookkeeping.</summary>
    public partial class ObjRecDataRow
    {
        private readonly List<RecRow> recs;

        public ObjRecDataRow(int objId, List<RecRow> recs)
        {
            ObjId = objId;
            this.recs = recs;
        }

        public int ObjId { get; private set; }

        public long LastCheckedAlarmRecId { get; set; }

        public DateTime AlarmsSuspendedToDate { get; set; }

        public List<RecRow> GetRecs()
        {
            return recs;
        }
    }

    public partial class TermsOfUseData
    {
        public string TermsOfUse { get; set; }
    }

    /// <summary>What a loader thread is started with.</summary>
    public partial class BackgroundThreadParams
    {
        public BackgroundThreadParams(int objId, object param1, object param2)
        {
            ObjId = objId;
            Param1 = param1;
        }

        public int ObjId { get; private set; }

        public object Param1 { get; private set; }
    }

    public partial class StatusData
    {
        public int StatusId { get; set; }
    }

    public partial class StatusTransitionData
    {
        public int FromStatusId { get; set; }

        public int ToStatusId { get; set; }
    }

    public partial class CostAccountData
    {
    }

    /// <summary>A point found near a base place (an object's position or a place on the map), with its marker images.</summary>
    public partial class NearestObjectPointData
    {
        public ClientComboPoint Point { get; set; }

        public ClientObjData Obj { get; set; }

        public MapPoint BaseMapPoint { get; set; }

        public MapPoint TargetMapPoint { get; set; }

        /// <summary>Metres from the base place.</summary>
        public double Distance { get; set; }

        public NavigationAddress NavigationAddress { get; set; }

        public BitmapImageWrapper BaseImageWrapper { get; set; }

        public BitmapImageWrapper TargetSelectedImageWrapper { get; set; }

        public BitmapImageWrapper TargetNotSelectedImageWrapper { get; set; }

        public override string ToString()
        {
            return (Point != null ? Point.PointName : string.Empty) + " (" + Math.Round(Distance) + " m)";
        }
    }

    /// <summary>Which objects belong to groups (by the objects' groups).</summary>
    public static partial class ExtendedGroupMembershipDataResolver
    {
        public static List<int> GetGroupsObjIds(List<int> groupIds)
        {
            return ServiceDataEngine.Instance.AllObjs.Values.Where(o => groupIds.Contains(o.ObjData.GroupId)).Select(o => o.ObjData.ObjId).ToList();
        }
    }
}
