using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom
{
    /// <summary>A named parameter of a fuel filter; Value keeps its type (int or double) through the stored config.</summary>
    public class FilterParam
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// One step of the fuel-level filtering: takes the fuel samples (litres, in time order) and gives the filtered ones.
    /// The common parameters are the window size (samples) and the in-limits band (InLimitsPercent of the tank
    /// volume): a rise above the band between two samples is a filling, a deviation within it is noise.
    /// </summary>
    public abstract class FuelFilter
    {
        public FuelFilter()
        {
            FilterParams = new List<FilterParam>();
        }

        /// <summary>The kind of filter, as the lists show it and the stored config names it.</summary>
        public string FilterName
        {
            get { return GetType().Name.Substring(0, GetType().Name.Length - "Filter".Length); }
        }

        public List<FilterParam> FilterParams { get; set; }

        /// <summary>A new filter of the same kind with its own copy of the parameters.</summary>
        public FuelFilter GetCopy()
        {
            FuelFilter copy = (FuelFilter)MemberwiseClone();
            copy.FilterParams = FilterParams.Select(p => new FilterParam { Key = p.Key, Value = p.Value }).ToList();
            return copy;
        }

        /// <param name="limit">Largest change between two samples that is not a filling (litres).</param>
        protected internal abstract List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume);

        protected double getParam(string key, double defaultValue)
        {
            FilterParam param = FilterParams.Find(p => p.Key == key);
            return param == null ? defaultValue : Convert.ToDouble(param.Value);
        }

        /// <summary>Indexes of the samples where a filling starts (a rise above the limit from the sample before).</summary>
        protected static List<int> getFillings(List<double> fuels, double limit)
        {
            return Enumerable.Range(1, Math.Max(fuels.Count - 1, 0)).Where(i => fuels[i] - fuels[i - 1] > limit).ToList();
        }

        /// <summary>The runs of samples between fillings as (first index, count).</summary>
        protected static List<Tuple<int, int>> getSubWindows(List<double> fuels, double limit)
        {
            List<int> bounds = new List<int> { 0 };
            bounds.AddRange(getFillings(fuels, limit));
            bounds.Add(fuels.Count);
            return Enumerable.Range(0, bounds.Count - 1).Select(i => Tuple.Create(bounds[i], bounds[i + 1] - bounds[i])).Where(t => t.Item2 > 0).ToList();
        }

        /// <summary>
        /// One-dimensional Kalman filter over a run of samples: a constant level with process noise 1/windowSize²
        /// against measurement noise 1, so the gain settles near 1/windowSize.
        /// </summary>
        protected static List<double> kalman(IEnumerable<double> fuels, int windowSize)
        {
            List<double> result = new List<double>();
            double q = 1.0 / Math.Max(windowSize * windowSize, 1), p = 1, x = double.NaN;
            foreach (double z in fuels)
            {
                if (double.IsNaN(x))
                {
                    x = z;
                }
                else
                {
                    p += q;
                    double k = p / (p + 1);
                    x += k * (z - x);
                    p *= 1 - k;
                }
                result.Add(x);
            }
            return result;
        }

        /// <summary>
        /// Runs the Kalman filter on every run between fillings that is at least minimalLength (a share of the window
        /// size) long, forwards or backwards; shorter runs stay as they are.
        /// </summary>
        protected static List<double> kalmanOnSubWindows(List<double> fuels, int windowSize, double limit, double minimalLength, bool reverse)
        {
            List<double> result = new List<double>(fuels);
            foreach (Tuple<int, int> window in getSubWindows(fuels, limit))
            {
                if (window.Item2 < minimalLength * windowSize)
                    continue;
                IEnumerable<double> run = fuels.Skip(window.Item1).Take(window.Item2);
                List<double> filtered = reverse ? kalman(run.Reverse(), windowSize).AsEnumerable().Reverse().ToList() : kalman(run, windowSize);
                for (int i = 0; i < filtered.Count; i++)
                    result[window.Item1 + i] = filtered[i];
            }
            return result;
        }

        protected static double median(IEnumerable<double> values)
        {
            List<double> sorted = values.OrderBy(v => v).ToList();
            return sorted.Count % 2 == 1 ? sorted[sorted.Count / 2] : (sorted[sorted.Count / 2 - 1] + sorted[sorted.Count / 2]) / 2;
        }
    }
}
