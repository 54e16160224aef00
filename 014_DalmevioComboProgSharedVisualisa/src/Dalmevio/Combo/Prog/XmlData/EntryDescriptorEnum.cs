namespace Dalmevio.Combo.Prog.XmlData
{
    /// <summary>The inputs whose configuration bytes the windows set.</summary>
    public enum EntryDescriptorEnum
    {
        Edw,
        Trailer,
        Attack,
        DCMeasure,
        Cargo,
        DriveTypeButton,
        InternalBattery,
        Engine,
        Ignition,
        Siren
    }
}
