namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>How engine rotation is measured (the window's comboRotateType items in this order).</summary>
    public enum ComboRotateType
    {
        Disabled,
        IntegralRelative,
        DifferentialRelative
    }
}
