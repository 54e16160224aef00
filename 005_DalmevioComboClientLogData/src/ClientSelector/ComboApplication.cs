namespace Dalmevio.Combo.ClientSelector
{
    /// <summary>
    /// The Combo application that logged an operation. Names it does not hold read back as Unknown.
    /// </summary>
    public enum ComboApplication
    {
        Unknown = 0,
    }
}
