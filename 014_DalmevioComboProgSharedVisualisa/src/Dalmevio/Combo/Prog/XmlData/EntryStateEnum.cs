namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>Bits of an input's configuration byte (ConfigSignals_*).</summary>
    public enum EntryStateEnum : byte
    {
        SigOn = 1,
        SigOff = 2,
        TimerOn = 4,
        Alarm = 8
    }
}
