using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom
{
    /// <summary>Runs a list of fuel filter steps, in their order, over the fuel samples of one object.</summary>
    public class GlobalFuelFilter
    {
        /// <param name="commonParams">InLimitsPercent: the in-limits band as a percent of the tank volume.</param>
        public List<double> CalcAllData(List<double> fuels, int windowSize, List<FuelFilter> filters, List<FilterParam> commonParams, double totalTankVolume)
        {
            FilterParam inLimitsPercent = commonParams.Find(p => p.Key == "InLimitsPercent");
            double percent = inLimitsPercent == null ? 0 : Convert.ToDouble(inLimitsPercent.Value);
            // Without a band (no percent or no tank volume) no change counts as a filling.
            double limit = (percent > 0 && totalTankVolume > 0) ? percent / 100 * totalTankVolume : double.PositiveInfinity;

            List<double> result = new List<double>(fuels);
            foreach (FuelFilter filter in filters)
            {
                result = filter.Apply(result, windowSize, limit, totalTankVolume);
            }
            return result;
        }
    }
}
