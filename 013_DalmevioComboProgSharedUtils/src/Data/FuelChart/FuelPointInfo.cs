using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.Prog.Data.Data.FuelChart
{
    /// <summary>
    /// One point of a fuel characteristic: XVal is the sensor voltage, YVal the fuel volume.
    /// </summary>
    [Serializable]
    public class FuelPointInfo
    {
        public double XVal;
        public double YVal;

        public FuelPointInfo()
        {
        }

        public FuelPointInfo(double x, double y)
        {
            XVal = x;
            YVal = y;
        }

        /// <summary>Orders points by voltage.</summary>
        public static readonly IComparer<FuelPointInfo> FuelPointInfoXComparer =
            Comparer<FuelPointInfo>.Create((a, b) => a.XVal.CompareTo(b.XVal));
    }

    /// <summary>A voltage read during a calibration, with the time it was read.</summary>
    [Serializable]
    public class FuelVoltageValueInfo
    {
        public double Voltage;
        public DateTime Time;

        public FuelVoltageValueInfo()
        {
        }

        public FuelVoltageValueInfo(double voltage, DateTime time)
        {
            Voltage = voltage;
            Time = time;
        }
    }

    /// <summary>
    /// Voltages and points gathered while a fuel characteristic is being made; handed to the
    /// window when the characteristic ends.
    /// </summary>
    public class FuelResultsManager
    {
        private static readonly FuelResultsManager instance = new FuelResultsManager();

        public static FuelResultsManager Instance
        {
            get { return instance; }
        }

        public List<FuelVoltageValueInfo> FuelVoltageValues { get; } = new List<FuelVoltageValueInfo>();

        public List<FuelPointInfo> FuelPointInfos { get; } = new List<FuelPointInfo>();

        public void AddFuelVoltage(double voltage)
        {
            FuelVoltageValues.Add(new FuelVoltageValueInfo(voltage, DateTime.Now));
            if (OnFuelVoltageValueAdded != null)
                OnFuelVoltageValueAdded(FuelVoltageValues[FuelVoltageValues.Count - 1], FuelVoltageValues[0], true);
        }

        public void AddFuelPointInfo(double x, double y)
        {
            FuelPointInfos.Add(new FuelPointInfo(x, y));
        }

        public void RemoveLastPointInfo()
        {
            if (FuelPointInfos.Count > 0)
            {
                FuelPointInfos.RemoveAt(FuelPointInfos.Count - 1);
            }
        }

        public void ClearFuelPointInfos()
        {
            FuelPointInfos.Clear();
        }

        public void ClearFuelVoltageValues()
        {
            FuelVoltageValues.Clear();
        }
    
        /// <summary>A voltage was added; first is the first voltage of the calibration.</summary>
        public delegate void OnFuelVoltageValueAddedHandler(FuelVoltageValueInfo newValue, FuelVoltageValueInfo first, bool canBeNewPointAdded);

        public event OnFuelVoltageValueAddedHandler OnFuelVoltageValueAdded;
    }
}
