using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.Calc.Core.Algorithms.Fuel.Custom;
using Xunit;

namespace Dalmevio.Tests.Wpf
{
    public class FuelFilterTests
    {
        // As FuelClient.refresh builds them: window size 5, in-limits band 2 % of the tanks (350 l), i.e. 7 l.
        static List<double> Calc(List<double> fuels, params FuelFilter[] filters)
        {
            List<FilterParam> common = new List<FilterParam> { new FilterParam { Key = "WindowSize", Value = 5 }, new FilterParam { Key = "InLimitsPercent", Value = 2.0 } };
            return new GlobalFuelFilter().CalcAllData(fuels, 5, filters.ToList(), common, 200 + 150);
        }

        static FuelFilter With(FuelFilter filter, double minimalSubWindowLength)
        {
            filter.FilterParams = new List<FilterParam> { new FilterParam { Key = "MinimalSubWindowLength", Value = minimalSubWindowLength } };
            return filter;
        }

        [Fact]
        public void StepsRunInOrderAndKeepTheFilling()
        {
            // Falling by 0.5 l a sample, a sensor hole at 3, a spike at 8, a filling to 300 l at 12.
            List<double> fuels = Enumerable.Range(0, 12).Select(i => 100 - 0.5 * i).Concat(Enumerable.Range(0, 8).Select(i => 300 - 0.5 * i)).ToList();
            fuels[3] = double.NaN;
            fuels[8] = 140;

            List<double> result = Calc(fuels, new HolesFilter(), new PicksFilter(), With(new KalmanFilter(), 0.5));

            Assert.Equal(20, result.Count);
            Assert.DoesNotContain(result, double.IsNaN);
            Assert.InRange(result[8], 95, 100);
            // The Kalman filter starts again at the filling instead of smoothing across it.
            Assert.Equal(300, result[12]);
            Assert.InRange(result[11], 94, 100);
        }

        [Fact]
        public void PicksLeaveChangesWithinTheBandAndHolesTakeTheLineBetweenGoodSamples()
        {
            List<double> fuels = new List<double> { 100, 104, 100, -1, 400, 94, 100 };

            Assert.Equal(new List<double> { 100, 104, 100, 98, 96, 94, 100 }, Calc(fuels, new HolesFilter()));
            Assert.Equal(104, Calc(new List<double> { 100, 104, 100, 100, 100 }, new PicksFilter())[1]);
        }

        [Fact]
        public void PreAndPostFillingFlattenTheSamplesAroundTheFilling()
        {
            List<double> fuels = new List<double> { 100, 100, 100, 100, 100, 100, 103, 106, 200, 205, 195, 202, 198, 199 };

            List<double> pre = Calc(fuels, With(new PreFillingFilter(), 0.6));
            List<double> post = Calc(fuels, With(new PostFillingFilter(), 0.8));

            Assert.Equal(new double[] { 100, 100, 100 }, pre.Skip(5).Take(3));
            Assert.Equal(200, pre[8]);
            Assert.Equal(new double[] { 106, 201, 201, 201, 201, 198 }, post.Skip(7).Take(6));
        }

        [Fact]
        public void RevKalmanStartsFromTheLastSampleAndIterKalmanSmoothsTheNoise()
        {
            List<double> fuels = Enumerable.Range(0, 30).Select(i => 100 - 0.3 * i + (i % 2 == 0 ? 2 : -2)).ToList();
            FuelFilter iter = new IterKalmanFilter { FilterParams = new List<FilterParam> {
                new FilterParam { Key = "MinimalSubWindowLength", Value = 0.75 },
                new FilterParam { Key = "MaxLenghtUntilMinimumIsSearched", Value = 0.8 },
                new FilterParam { Key = "SlicesCount", Value = 20 } } };

            List<double> rev = Calc(fuels, With(new RevKalmanFilter(), 0.8));
            List<double> smooth = Calc(fuels, iter);

            Assert.Equal(fuels[29], rev[29]);
            Assert.NotEqual(fuels[0], rev[0]);
            Assert.All(Enumerable.Range(1, 29), i => Assert.InRange(smooth[i - 1] - smooth[i], -0.5, 1.5));
        }
    }
}
