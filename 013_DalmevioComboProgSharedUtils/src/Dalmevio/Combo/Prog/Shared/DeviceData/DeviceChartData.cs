using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;

namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>
    /// Fuel characteristic points (voltage, litres) per tank; null for a tank without a curve.
    /// Saved alone it makes a fuel chart file.
    /// </summary>
    [Serializable]
    public class DeviceChartData
    {
        public FuelPointInfo[] tank1;
        public FuelPointInfo[] tank2;
        public FuelPointInfo[] tank12;

        /// <summary>The lowest and highest reading among the points of the tanks.</summary>
        public double FuelAdcMin { get { return Points().Select(p => p.XVal).DefaultIfEmpty().Min(); } }
        public double FuelAdcMax { get { return Points().Select(p => p.XVal).DefaultIfEmpty().Max(); } }

        public List<FuelPointInfo> Tank1Values { get { return tank1 == null ? null : new List<FuelPointInfo>(tank1); } }
        public List<FuelPointInfo> Tank2Values { get { return tank2 == null ? null : new List<FuelPointInfo>(tank2); } }

        private IEnumerable<FuelPointInfo> Points()
        {
            return (tank1 ?? new FuelPointInfo[0]).Concat(tank2 ?? new FuelPointInfo[0]);
        }

        /// <summary>The two tanks' points span different readings (one range is used for both).</summary>
        public bool FuelADCMaxMinDiffFromPoints
        {
            get
            {
                return tank1 != null && tank2 != null && tank1.Length > 0 && tank2.Length > 0
                    && (tank1.Min(p => p.XVal) != tank2.Min(p => p.XVal) || tank1.Max(p => p.XVal) != tank2.Max(p => p.XVal));
            }
        }
    }
}
