// Stand-in for the video archive player (Dalmevio.Video.Shared.Controls, not in this repo; a video renderer): a plain
// control that lists the recorders it is given with their recordings, and keeps the service address and login that
// the real player would open the recordings with.
using System.Windows.Controls;
using Dalmevio.Combo.UserData;
using Dalmevio.Development.Collections;
using Dalmevio.Video.Data;

namespace Dalmevio.Video.Shared.Controls
{
    public partial class ArchivePresenter : UserControl
    {
        private ObservableList<Recorder> recorders;

        public Grid parent;

        public string WcfServiceAddress;

        public LoginData loginData;

        public ObservableList<Recorder> Recorders
        {
            get { return recorders; }
            set
            {
                recorders = value;
                TreeView tree = new TreeView();
                foreach (Recorder recorder in recorders)
                {
                    TreeViewItem item = new TreeViewItem { Header = recorder.Name };
                    foreach (Recording recording in recorder.Recordings)
                        item.Items.Add(recording.StartTime + " - " + recording.StopTime);
                    tree.Items.Add(item);
                }
                Content = tree;
            }
        }
    }
}
