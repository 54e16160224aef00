using System.Windows.Forms;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Authentication
{
    /// <summary>Confirmations asked before a user replaces what a device holds.</summary>
    public static class ComboProgAuthentication
    {
        /// <summary>Asks before an XML file replaces the device's configuration; OK goes on.</summary>
        public static DialogResult ShowLoadXmlWarningMessageBox()
        {
            return MessageBox.Show(DbTranslator.Translate("Konfiguracja urządzenia zostanie zastąpiona zawartością pliku. Kontynuować?"),
                DbTranslator.Translate("Uwaga"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        }
    }
}
