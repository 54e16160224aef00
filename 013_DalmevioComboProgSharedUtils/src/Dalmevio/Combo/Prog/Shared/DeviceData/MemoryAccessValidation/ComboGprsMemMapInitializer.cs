namespace Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation
{
    /// <summary>COMBO GPRS with software type 200.</summary>
    public class ComboGprsMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO GPRS with software type 400 (SIM).</summary>
    public class ComboGprsSIMMemMapInitializer : ComboMemMapInitializer
    {
    }
}
