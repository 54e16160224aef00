namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    partial class Combo2Frame
    {
    }
}
