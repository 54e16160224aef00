namespace Dalmevio.Combo.Prog.Shared.DeviceData.MemoryAccessValidation
{
    /// <summary>
    /// Holds the memory map chosen for the connected device's software type.
    /// </summary>
    public static class ComboMemoryAccessValidator
    {
        /// <summary>Address of the COMBO2 extensions configuration byte.</summary>
        public const int COMBOII_EXTENSIONS_CONFIG_ADDRESS = 240;

        public static ComboMemMapInitializer MemoryInitializer { get; set; }
    }

    /// <summary>A memory map of one device software type.</summary>
    public abstract class ComboMemMapInitializer
    {
    }

    /// <summary>COMBO2 with software type 200.</summary>
    public class Combo2MemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO2 with software type 400 (SIM).</summary>
    public class Combo2SIMMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.5 with software type 200.</summary>
    public class Combo25MemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.5 with software type 400 (SIM).</summary>
    public class Combo25SIMMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.5 LT with software type 200.</summary>
    public class Combo25LTMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.5 LT with software type 400 (SIM).</summary>
    public class Combo25LTSIMMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.6 LT with software type 200.</summary>
    public class Combo26LTMemMapInitializer : ComboMemMapInitializer
    {
    }

    /// <summary>COMBO 2.6 LT with software type 400 (SIM).</summary>
    public class Combo26LTSIMMemMapInitializer : ComboMemMapInitializer
    {
    }
}
