using System;
using System.Collections.Generic;
using System.Linq;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.XmlData.Combo3;

namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>
    /// The fuel calibration tables of the XML-configured devices: FUEL_POINTS levels at equal steps
    /// of the probe's reading between the tank's minimum and maximum reading, each level a
    /// two-byte fraction (little-endian) of the tank's capacity.
    /// </summary>
    public static class FuelUtils
    {
        public const int FUEL_POINTS = XmlData.DeviceData.FUEL_TABLE_SIZE / 2;

        public static ushort[] GetFuelTab(byte[] table)
        {
            ushort[] ret = new ushort[table.Length / 2];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = (ushort)(table[2 * i] | (table[2 * i + 1] << 8));
            return ret;
        }

        public static byte[] GetBytes(ushort[] levels)
        {
            byte[] ret = new byte[levels.Length * 2];
            for (int i = 0; i < levels.Length; i++)
            {
                ret[2 * i] = (byte)levels[i];
                ret[2 * i + 1] = (byte)(levels[i] >> 8);
            }
            return ret;
        }

        /// <summary>The reading of the table's i-th step.</summary>
        public static double ApproximateX(int i, double highVoltage, double lowVoltage)
        {
            return lowVoltage + (highVoltage - lowVoltage) * i / (FUEL_POINTS - 1);
        }

        /// <summary>The volume of a table level.</summary>
        public static double ApproximateY(ushort level, int tankMax)
        {
            return level * (double)tankMax / ushort.MaxValue;
        }

        /// <summary>
        /// Fills the tank's table from the points of a characteristic (reading, volume), linearly
        /// between them, and sets the tank's capacity to the largest volume. No points (a deleted
        /// characteristic) leave the tank without capacity and its table empty.
        /// </summary>
        public static void WriteToDeviceImage(List<FuelPointInfo> points, Combo3CalibrationData calibration, FuelConsts.TankType tank)
        {
            if (points == null || (tank != FuelConsts.TankType.TANK1 && tank != FuelConsts.TankType.TANK2))
                return;
            List<FuelPointInfo> sorted = points.OrderBy(p => p.XVal).ToList();
            double min = 0, max = 0, capacity = 0;
            if (sorted.Count > 0)
            {
                min = sorted[0].XVal;
                max = sorted[sorted.Count - 1].XVal;
                capacity = sorted.Max(p => p.YVal);
            }
            ushort[] levels = new ushort[FUEL_POINTS];
            for (int i = 0; i < FUEL_POINTS && sorted.Count > 0; i++)
            {
                double x = ApproximateX(i, max, min);
                int k = sorted.FindIndex(p => p.XVal >= x);
                double y = k <= 0 ? sorted[0].YVal
                    : sorted[k - 1].YVal + (sorted[k].YVal - sorted[k - 1].YVal) * (x - sorted[k - 1].XVal) / Math.Max(1e-9, sorted[k].XVal - sorted[k - 1].XVal);
                levels[i] = capacity <= 0 ? (ushort)0 : (ushort)Math.Round(Math.Max(0, y) / capacity * ushort.MaxValue);
            }
            byte[] bytes = GetBytes(levels);
            if (tank == FuelConsts.TankType.TANK1)
            {
                calibration.FuelCan1 = (int)Math.Round(capacity);
                Array.Copy(bytes, calibration.FuelTable1, bytes.Length);
            }
            else
            {
                calibration.FuelCan2 = (int)Math.Round(capacity);
                Array.Copy(bytes, calibration.FuelTable2, bytes.Length);
            }
        }

        /// <summary>The same for the tables of a COMBO CAN configuration.</summary>
        public static void WriteToDeviceImage(List<FuelPointInfo> points, XmlData.ComboCan.ComboCanCalibrationData calibration, FuelConsts.TankType tank)
        {
            XmlData.Combo3.Combo3CalibrationData tables = XmlData.DeviceData.Parse<XmlData.Combo3.Combo3CalibrationData>(calibration.ConfigXml);
            WriteToDeviceImage(points, tables, tank);
            calibration.ConfigXml = tables.ConfigXml;
        }
    }
}
