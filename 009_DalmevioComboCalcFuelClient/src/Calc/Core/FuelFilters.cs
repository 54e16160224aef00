using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom
{
    /// <summary>Peaks: a sample farther than the limit from the median of the window around it gets that median.</summary>
    public class PicksFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            int half = Math.Max(windowSize / 2, 1);
            return fuels.Select((f, i) =>
            {
                double m = median(fuels.Skip(Math.Max(i - half, 0)).Take(Math.Min(i + half + 1, fuels.Count) - Math.Max(i - half, 0)));
                return Math.Abs(f - m) > limit ? m : f;
            }).ToList();
        }
    }

    /// <summary>Kalman filter run forwards over each run between fillings of at least MinimalSubWindowLength × window size.</summary>
    public class KalmanFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            return kalmanOnSubWindows(fuels, windowSize, limit, getParam("MinimalSubWindowLength", 0), false);
        }
    }

    /// <summary>The Kalman filter run backwards (from the last sample to the first) over each run between fillings.</summary>
    public class RevKalmanFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            return kalmanOnSubWindows(fuels, windowSize, limit, getParam("MinimalSubWindowLength", 0), true);
        }
    }

    /// <summary>
    /// Before a filling the level sensor already rises: the MinimalSubWindowLength × window size samples before each
    /// filling get their lowest value.
    /// </summary>
    public class PreFillingFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            List<double> result = new List<double>(fuels);
            int length = Math.Max((int)Math.Round(getParam("MinimalSubWindowLength", 0) * windowSize), 1);
            foreach (int filling in getFillings(fuels, limit))
            {
                int start = Math.Max(filling - length, 0);
                double level = fuels.Skip(start).Take(filling - start).Min();
                for (int i = start; i < filling; i++)
                    result[i] = level;
            }
            return result;
        }
    }

    /// <summary>
    /// After a filling the fuel sloshes: the MinimalSubWindowLength × window size samples from each filling on get
    /// their median.
    /// </summary>
    public class PostFillingFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            List<double> result = new List<double>(fuels);
            int length = Math.Max((int)Math.Round(getParam("MinimalSubWindowLength", 0) * windowSize), 1);
            foreach (int filling in getFillings(fuels, limit))
            {
                int stop = Math.Min(filling + length, fuels.Count);
                double level = median(fuels.Skip(filling).Take(stop - filling));
                for (int i = filling; i < stop; i++)
                    result[i] = level;
            }
            return result;
        }
    }

    /// <summary>
    /// The Kalman filter run forwards and backwards SlicesCount times over each run between fillings, then, since
    /// consumption never raises the level, each sample is cut to the lowest of the MaxLenghtUntilMinimumIsSearched ×
    /// window size samples from it on within its run.
    /// </summary>
    public class IterKalmanFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            double minimalLength = getParam("MinimalSubWindowLength", 0);
            List<double> result = fuels;
            for (int n = 0; n < (int)getParam("SlicesCount", 1); n++)
                result = kalmanOnSubWindows(kalmanOnSubWindows(result, windowSize, limit, minimalLength, false), windowSize, limit, minimalLength, true);
            int searched = Math.Max((int)Math.Round(getParam("MaxLenghtUntilMinimumIsSearched", 0) * windowSize), 1);
            List<double> smoothed = result;
            result = new List<double>(smoothed);
            foreach (Tuple<int, int> window in getSubWindows(fuels, limit))
                for (int i = window.Item1; i < window.Item1 + window.Item2; i++)
                    result[i] = smoothed.Skip(i).Take(Math.Min(searched, window.Item1 + window.Item2 - i)).Min();
            return result;
        }
    }

    /// <summary>
    /// Holes: samples the sensor cannot give (not a number, below zero, or above the tank volume when it is known) get
    /// the value on the straight line between the nearest good samples around them (the nearest one at the ends).
    /// </summary>
    public class HolesFilter : FuelFilter
    {
        protected internal override List<double> Apply(List<double> fuels, int windowSize, double limit, double tankVolume)
        {
            Func<double, bool> isGood = f => !double.IsNaN(f) && f >= 0 && (tankVolume <= 0 || f <= tankVolume);
            List<int> good = Enumerable.Range(0, fuels.Count).Where(i => isGood(fuels[i])).ToList();
            if (good.Count == 0)
                return new List<double>(fuels);
            return fuels.Select((f, i) =>
            {
                if (isGood(f))
                    return f;
                int before = good.Where(g => g < i).DefaultIfEmpty(-1).Last(), after = good.Where(g => g > i).DefaultIfEmpty(-1).First();
                if (before < 0) return fuels[after];
                if (after < 0) return fuels[before];
                return fuels[before] + (fuels[after] - fuels[before]) * (i - before) / (after - before);
            }).ToList();
        }
    }
}
