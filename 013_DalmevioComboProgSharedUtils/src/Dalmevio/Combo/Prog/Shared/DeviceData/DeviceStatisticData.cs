using System;
using Dalmevio.Combo.Prog.Data;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// Where a configuration file comes from: how often it was saved, when, on which computer and
    /// with which program version.
    /// </summary>
    [Serializable]
    public class DeviceStatisticData
    {
        public int SaveCount { get; set; }
        public DateTime SaveDate { get; set; }
        public string MachineName { get; set; }
        public string ProgramVersion { get; set; }

        /// <summary>
        /// The statistics for one more save of a file that carried <paramref name="previous"/>
        /// (null for a first save).
        /// </summary>
        public static DeviceStatisticData GetStatisticData(DeviceStatisticData previous, IDeviceManager manager)
        {
            DeviceStatisticData ret = new DeviceStatisticData();
            ret.SaveCount = (previous == null ? 0 : previous.SaveCount) + 1;
            ret.SaveDate = DateTime.Now;
            ret.MachineName = Environment.MachineName;
            ret.ProgramVersion = manager.GetProgramVersion().ToString();
            return ret;
        }
    }
}
