namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>Thermometer mode of a device configuration.</summary>
    public enum ComboTermDescriptor
    {
        ComboTermDisabled,
        ComboTermBasic,
        ComboTermExtended
    }
}
