namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>A window that hosts a card reader control: it may turn the external card reader settings off and on.</summary>
    public interface ICardReaderControlMediator
    {
        bool DisableExternalCardReaderSettings();

        void EnableExternalCardReaderSettings();
    }
}
