using System;
using System.Windows.Forms;

using Dalmevio.Combo.Prog.XmlData.ComboCan;

using Dalmevio.Combo.Prog.XmlData;
using Dalmevio.Combo.Prog.Data;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
    {
        private void chbBlueTooth_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBlueTooth.Checked)
            {
                tb_BlueToothName.Enabled = true;
                tb_BlueToothPin.Enabled = true;
            }
            else
            {
                tb_BlueToothName.Enabled = false;
                tb_BlueToothPin.Enabled = false;

                if (!validateBlueToothControls())
                {
                    toolTip.SetToolTip(grpBlueTooth, Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.CODE_HAS_BEEN_FORCED));
                    tb_BlueToothPin.Text = Prog.XmlData.ComboCan.ComboCanConfigData.GetDefaultBluetoothPIN();
                    tb_BlueToothName.Text = Prog.XmlData.ComboCan.ComboCanConfigData.GetDefaultBluetoothName();
                    this.validateBlueToothControls();
                }
                else
                {
                    toolTip.SetToolTip(grpBlueTooth, string.Empty);
                }
            }
        }

        private void cbHomeNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_HomeNetwork.Checked)
            {
                grpHomeNetwork.Enabled = true;
            }
            else
            {
                grpHomeNetwork.Enabled = false;
            }
        }

        private void tb_BlueToothPin_TextChanged(object sender, EventArgs e)
        {
            string s = Prog.Utils.Util.PassOnlyDigits(tb_BlueToothPin.Text, 4);
            if (tb_BlueToothPin.Text != s)
            {
                tb_BlueToothPin.TextChanged -= new EventHandler(tb_BlueToothPin_TextChanged);
                tb_BlueToothPin.Text = s;
                tb_BlueToothPin.SelectAll();
                tb_BlueToothPin.DeselectAll();
                tb_BlueToothPin.TextChanged += new EventHandler(tb_BlueToothPin_TextChanged);
            }
        }

        private void tb_HomeNetworkCode_TextChanged(object sender, EventArgs e)
        {
            string s = Prog.Utils.Util.PassOnlyDigits(tb_HomeNetworkCode.Text, 3);
            if (tb_HomeNetworkCode.Text != s)
            {
                tb_HomeNetworkCode.TextChanged -= new EventHandler(tb_HomeNetworkCode_TextChanged);
                tb_HomeNetworkCode.Text = s;
                tb_HomeNetworkCode.SelectAll();
                tb_HomeNetworkCode.DeselectAll();
                tb_HomeNetworkCode.TextChanged += new EventHandler(tb_HomeNetworkCode_TextChanged);
            }
        }
        private void chb_enableExtendedRecord_CheckedChanged(object sender, EventArgs e)
        {
            this.switchExtendRecord();
        }
        private void switchExtendRecord(bool needConfirm = true)
        {
            try
            {
                if (((Prog.XmlData.ComboCan.ComboCanDeviceData)base.xmlDeviceData).ConfigData.ExtendRecord == 0)
                {
                    if (needConfirm && MessageBox.Show(Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.WARN_UNDECODED_BYTES_WILL_BE_LOST), Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.HEADER_WARRNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.chb_enableExtendedRecord.CheckedChanged -= this.chb_enableExtendedRecord_CheckedChanged;
                        this.chb_enableExtendedRecord.Checked = false;
                        this.chb_enableExtendedRecord.CheckedChanged += this.chb_enableExtendedRecord_CheckedChanged;
                        return;
                    }
                    LoadingDataInfoForm.ShowForm(Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.SET_ECUCONFIG_EXTSAVE) + Obfuscator.PLEASE_WAIT2, true);
                    EnableControls(this.tbc_properties, false);
                    this.menu_main.Enabled = false;
                    base.sendCommand(ComboCanConfigData.GetEnableExtendedRecordXmlRequest(), this.txb_commandHistory, 30000, new OnCommandSentEventHandler(this.setTransUsrbsModeOn));
                    return;
                }
                else
                {
                    if (MessageBox.Show(Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.WARN_CONFIG_WILL_BE_LOST), Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.HEADER_WARRNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.chb_enableExtendedRecord.CheckedChanged -= this.chb_enableExtendedRecord_CheckedChanged;
                        this.chb_enableExtendedRecord.Checked = true;
                        this.chb_enableExtendedRecord.CheckedChanged += this.chb_enableExtendedRecord_CheckedChanged;
                        return;
                    }
                    LoadingDataInfoForm.ShowForm(Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.DROP_ECUCONFIG_EXTSAVE) + Obfuscator.PLEASE_WAIT2, true);
                    EnableControls(this.tbc_properties, false);
                    this.menu_main.Enabled = false;
                    base.sendCommand(ComboCanConfigData.GetDisableExtendedRecordXmlRequest(), this.txb_commandHistory, 15000, new OnCommandSentEventHandler(this.setTransUsrbsModeOff));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(Dalmevio.Development.Translator.DbTranslator.Translate(Obfuscator.ERROR));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "log", Justification = "Without explicit call Dispose on log, it is 'dispose-able' field")]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
          }
    }
}
