namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>What the card reader control asks of its window when the internal reader is switched.</summary>
    public interface ICardReaderControlMediator
    {
        void EnableExternalCardReaderSettings();

        /// <summary>False when the window refuses (the card reader stays off).</summary>
        bool DisableExternalCardReaderSettings();
    }
}
