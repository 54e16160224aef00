namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>Where a fuel characteristic takes its readings from.</summary>
    public enum FuelSourceEnum
    {
        None,
        MEASURE_THE_RESISTANCE,
        MEASURE_THE_VOLTAGE
    }
}
