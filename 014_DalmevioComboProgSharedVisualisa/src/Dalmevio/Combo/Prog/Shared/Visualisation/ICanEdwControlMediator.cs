namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>What a CAN expander control asks of its window about the EDW (engine rotation) settings.</summary>
    public interface ICanEdwControlMediator
    {
        bool IsEdwRotationEnabled { get; }

        void EnableEdwRotation(object sender);

        void DisableEdwRotation();
    }
}
