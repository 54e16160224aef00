using System;

namespace Dalmevio.Combo.Prog.XmlData.ComboCan
{
    /// <summary>XML configuration of a ComboCan device (its window comes in under its own issue).</summary>
    [Serializable]
    public class ComboCanDeviceData
    {
    }

    public enum AccelerationState { Off, Learning, On, Supervision, Issue, Forbidden }

    /// <summary>Super-tilt (accelerometer) readings of a ComboCan device.</summary>
    public class ComboCanAccelerationData
    {
        public bool IsAccelerometerConnected;
        public double MomentaryAccelerationX, MomentaryAccelerationY, MomentaryAccelerationZ;
        public double AccidentAccelerationX, AccidentAccelerationY, AccidentAccelerationZ;
        public double AccidentSpeed;
        public bool AccidentInclination, AccidentX, AccidentY, AccidentZ, Blocked, Ignition, TowingX, TowingY;
        public AccelerationState SystemState;
    }
}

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
