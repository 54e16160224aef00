using System;

namespace Dalmevio.Combo.Prog.XmlData.ComboISRMotor
{
    /// <summary>XML configuration of a ComboISRMotor device (its window comes in under its own issue).</summary>
    [Serializable]
    public class ComboISRMotorDeviceData
    {
    }

    /// <summary>Accelerometer readings of a ComboISRMotor device.</summary>
    public class ComboISRMotorAccelerationData
    {
        public double XVal, YVal, ZVal;
    }
}
