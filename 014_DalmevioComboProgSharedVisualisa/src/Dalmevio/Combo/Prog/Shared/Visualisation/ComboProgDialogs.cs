using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Look of a dialog the program shows.</summary>
    public enum ModalTemplate
    {
        NONE
    }

    /// <summary>Shows the program's file dialogs modal to their window.</summary>
    public static class ComboProgDialogs
    {
        /// <summary>A cancelled dialog leaves an empty file name.</summary>
        public static DialogResult Dialog(FileDialog dialog, IWin32Window owner, bool restoreDirectory, ModalTemplate template)
        {
            dialog.RestoreDirectory = restoreDirectory;
            DialogResult result = dialog.ShowDialog(owner);
            if (result != DialogResult.OK)
            {
                dialog.FileName = string.Empty;
            }
            return result;
        }
    }
}
