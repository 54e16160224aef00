namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>Where a tank's fuel level comes from.</summary>
    public enum ComboFuelDataSourceDescriptor
    {
        NotUsed,
        Analog1,
        Analog2,
        CAN1
    }
}
