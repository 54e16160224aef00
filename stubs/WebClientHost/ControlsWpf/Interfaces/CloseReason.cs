// Stand-in for the host's close contract (Dalmevio.Controls.Wpf.Interfaces, not in this repo): why a control or
// plug-in closes, the event arguments that carry it, and the handler type of NeedToClose events.
namespace Dalmevio.Controls.Wpf.Interfaces
{
    public enum CloseReason
    {
        Cancel,
        DoubleClick,
        MouseClick,
        ObjectChanged,
        Ok,
        OwnerRequest,
        ProgramClosing,
        User,
        UserClosing,
    }

    public partial class CloseEventArgs : System.EventArgs
    {
        public CloseEventArgs(CloseReason closeReason)
        {
            CloseReason = closeReason;
        }

        public CloseReason CloseReason { get; private set; }
    }

    public delegate void NeedToCloseEventHandler(object sender, CloseEventArgs e);
}
