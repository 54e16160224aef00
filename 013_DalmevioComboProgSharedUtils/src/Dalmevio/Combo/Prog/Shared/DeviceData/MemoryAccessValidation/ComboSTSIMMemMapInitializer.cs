namespace Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation
{
    /// <summary>COMBO ST SIM with software type 300.</summary>
    public class ComboSTSIMMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO ST SIM with another software type (ST).</summary>
    public class ComboSTMemMapInitializer : ComboMemMapInitializer
    {
    }
}

namespace Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation
{
    /// <summary>COMBO ST SIM 1.51 with software type 300.</summary>
    public class ComboSTSIM151MemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO ST SIM 1.51 with another software type (ST).</summary>
    public class ComboST151MemMapInitializer : ComboMemMapInitializer
    {
    }
}
