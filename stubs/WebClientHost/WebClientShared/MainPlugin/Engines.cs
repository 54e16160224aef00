// Stand-ins for the web-client shell's user data engine, summary data source and input data source
// (Dalmevio.Combo.WebClientShared, not in this repository; the user service behind them is not here either): the
// user data engine compares, every check, the groups and objects the user is granted (the groups and objects of the
// engine's ServiceData, in place of the user service) with those of the check before and tells what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dalmevio.Combo.UserData;
using Dalmevio.Combo.UserWcfServiceProxy;
using Dalmevio.Combo.WebClientShared.Data;
using Dalmevio.Development.Tools.Interfaces;

namespace Dalmevio.Combo.WebClientShared.Engine
{
    public partial class UserDataEngine
    {
        public delegate void UserDataUpdatedEventHandler(object sender, List<int> actualGroupIds, List<int> addedGroupIds, List<int> removedGroupIds, List<int> actualObjIds, List<int> addedObjIds, List<int> removedObjIds);

        public event UserDataUpdatedEventHandler UserDataUpdated;

        public event ExceptionOccuredEventHandler ExceptionOccured;

        private static readonly UserDataEngine instance = new UserDataEngine();

        private List<int> lastGroupIds;
        private List<int> lastObjIds;
        private Timer timer;

        public static UserDataEngine Instance
        {
            get { return instance; }
        }

        public int CheckFrequency { get; private set; }

        /// <summary>Groups and objects the user service grants the user now.</summary>
        private List<int> grantedGroupIds()
        {
            return ServiceDataEngine.Instance.Data.Groups.Select(g => g.GroupId).ToList();
        }

        private List<int> grantedObjIds()
        {
            return ServiceDataEngine.Instance.Data.Objs.Keys.ToList();
        }

        public void Initialize(LoginData loginData, string address, string bindingType, int checkFrequency)
        {
            CheckFrequency = checkFrequency;
        }

        /// <summary>Checks now and then every CheckFrequency seconds.</summary>
        public void Start()
        {
            lastGroupIds = grantedGroupIds();
            lastObjIds = grantedObjIds();
            timer = new Timer(delegate { CheckUserData(); }, null, TimeSpan.FromSeconds(Math.Max(1, CheckFrequency)), TimeSpan.FromSeconds(Math.Max(1, CheckFrequency)));
        }

        /// <summary>Tells what the user is granted now and what changed since the last check.</summary>
        private void CheckUserData()
        {
            try
            {
                List<int> groups = grantedGroupIds(), objs = grantedObjIds();
                List<int> oldGroups = lastGroupIds ?? new List<int>(), oldObjs = lastObjIds ?? new List<int>();
                lastGroupIds = groups;
                lastObjIds = objs;
                if (UserDataUpdated != null)
                    UserDataUpdated(this, groups, groups.Except(oldGroups).ToList(), oldGroups.Except(groups).ToList(), objs, objs.Except(oldObjs).ToList(), oldObjs.Except(objs).ToList());
            }
            catch (Exception exc)
            {
                if (ExceptionOccured != null)
                    ExceptionOccured(this, new ExceptionData { Exception = exc, Type = ExceptionType.CommunicationException, MessageToShow = exc.Message });
            }
        }
    }
}

namespace Dalmevio.Combo.WebClientShared.DataSource
{
    /// <summary>Summary (counts) of the user's objects, kept up to date once started.</summary>
    public partial class SummaryDataSource
    {
        public static readonly SummaryDataSource Instance = new SummaryDataSource();

        public void Start()
        {
        }
    }
}

namespace Dalmevio.Combo.WebClientShared.Data
{
    /// <summary>An input a group's devices have.</summary>
    public partial class InputData
    {
        public string InputName { get; set; }
    }

    /// <summary>A hardware configuration a group's devices may have.</summary>
    public partial class HardwareConfigData
    {
        public string ConfigName { get; set; }
    }

    /// <summary>Inputs and hardware configurations of the groups (what the user service knows; filled by the host).</summary>
    public partial class InputDataSource
    {
        public static readonly InputDataSource Instance = new InputDataSource();

        public Dictionary<int, List<InputData>> GroupInputs = new Dictionary<int, List<InputData>>();

        public Dictionary<int, List<HardwareConfigData>> GroupHardwareConfigs = new Dictionary<int, List<HardwareConfigData>>();

        public List<InputData> GetGroupInputs(UserServiceProxy proxy, string culture, List<int> groupIds, bool reload)
        {
            return groupIds.Where(GroupInputs.ContainsKey).SelectMany(g => GroupInputs[g]).ToList();
        }

        public List<HardwareConfigData> GetGroupHardwareConfig(UserServiceProxy proxy, string culture, List<int> groupIds, bool reload)
        {
            List<HardwareConfigData> configs = groupIds.Where(GroupHardwareConfigs.ContainsKey).SelectMany(g => GroupHardwareConfigs[g]).ToList();
            return configs.Count > 0 ? configs : null;
        }
    }
}
