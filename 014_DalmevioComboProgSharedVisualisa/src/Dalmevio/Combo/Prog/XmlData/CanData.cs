namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>The CAN section of an XML configuration (the device types' sections derive from it).</summary>
    public class CanData : DeviceData
    {
    }
}
