using System;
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
    }
}
