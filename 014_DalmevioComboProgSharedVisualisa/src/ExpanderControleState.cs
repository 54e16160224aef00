namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>What a click on a CAN expander's control asks for: the window saves its configuration to the chosen file.</summary>
    public enum ExpanderControleState
    {
        Save
    }
}
