namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>
    /// What a CAN expander control asks of its window about the EDW rotation setting: rotations
    /// read over CAN may feed the EDW, so the window lets the expander offer or withdraw them.
    /// </summary>
    public interface ICanEdwControlMediator
    {
        bool IsEdwRotationEnabled { get; }

        void EnableEdwRotation(object sender);

        void DisableEdwRotation();
    }
}
