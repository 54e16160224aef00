namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>An OCSSIM read: its version and image (OCSSIMDeviceImageData).</summary>
    public class OCSSIMDeviceData : DeviceData
    {
    }
}
