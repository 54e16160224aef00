namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>Where a tank's fuel level comes from.</summary>
    public enum ComboFuelDataSourceDescriptor
    {
        NotUsed,
        Analog1,
        Analog2,
        CAN1,
        Disabled,
        Sonda1_2_Can1,
        Can1F1F2_23,
        Can1F1F2_21,
        Can1F1F2_29,
        Can1F1F2_11
    }
}
