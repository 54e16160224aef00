namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>Where a fuel level is measured: an analog probe, a digital probe or the CAN bus.</summary>
    public enum FuelSourceEnum
    {
        None,
        SondAnalog,
        SondDigital,
        Can
    }
}
