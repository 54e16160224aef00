namespace Dalmevio.Combo.Prog.Shared.DeviceData
{
    /// <summary>An OpenCombo read: its version and image (OpenComboDeviceImageData).</summary>
    public class OpenComboDeviceData : DeviceData
    {
    }
}
