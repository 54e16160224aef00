namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>The fuel calibration section of an XML configuration (the device types' sections derive from it).</summary>
    public class CalibrationData : DeviceData
    {
    }
}
