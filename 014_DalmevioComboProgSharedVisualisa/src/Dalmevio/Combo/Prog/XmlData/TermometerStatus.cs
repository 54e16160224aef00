namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>
    /// State of a thermometer in a status read: bits 0-1 are 0 ok, 1 disconnected, 2 short circuit,
    /// 3 not available; bit 2 is self heating.
    /// </summary>
    public enum TermometerStatus
    {
        TERMOMETER_POS_OK = 0
    }
}
