using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Data;

using Dalmevio.Development.Translator;

using System.Xml.Serialization;
using System.Threading;
using System.Text.RegularExpressions;


using log4net;


namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    public partial class OpenComboFrame : Form, IDeviceForm
    {
        private OpenComboDevice currentDevice;
        protected DeviceData.DeviceData deviceData;
        public bool needUpdate = false;
        protected delegate DeviceData.DeviceData AsyncReadDataDelegateHandler();
        protected AsyncReadDataDelegateHandler AsyncReadDataDelegate = null;
        protected bool detecting = false;



        public OpenComboFrame()
        {
            InitializeComponent();
            Visible = false;
            Icon = Resources._32x32;
        }

        private void ReadDeviceSettings()
        {
            try
            {
                tmr_status.Stop();
                WaitForEndAsyncReadStatus();

                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();

                if (deviceData != null)
                {
                    UpdateControls(deviceData);
                }

                tmr_status.Start();
                EnableControls(true);
            }
            catch (Exception e)
            {
                if (status_strip.Items["connection"].Text.Trim() == "")
                {

                    DeviceManager.instance().CurrentWindow = null;
                    DeviceManager.instance().CurrentDevice = null;

                    CloseWindow();
                }
                else
                {
                    EnableControls(false);
                    tmr_status.Start();
                    DeviceManager.instance().LogError(e);
                }
            }
        }


        public void SaveDeviceSettings()
        {

            tmr_status.Stop();
            WaitForEndAsyncReadStatus();

            try
            {
                DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
                deviceData = currentDevice.GetDeviceData();
                OpenComboDeviceImageData im = (OpenComboDeviceImageData)deviceData.DeviceImageData;

                SaveKomunikacja(im);
                SaveWejscia(im);

                currentDevice.SetDeviceData(deviceData);
                tmr_status.Start();
                EnableControls(true);
            }
            catch (Exception e)
            {
                tmr_status.Start();
                EnableControls(false);
                DeviceManager.instance().LogError(e);
            }
        }

        
        private void SaveWejscia(OpenComboDeviceImageData c2id)
        {
            System.Collections.ArrayList tmp = new System.Collections.ArrayList();

            if (chb_blokadawedodatkowe1.Checked)
                tmp.Add(OpenComboDeviceImageData.StanWejscEnum.DODATKOWE1);

            if (chb_blokadawedodatkowe2.Checked)
                tmp.Add(OpenComboDeviceImageData.StanWejscEnum.DODATKOWE2);

            if (chb_blokadawemechaniczne.Checked)
                tmp.Add(OpenComboDeviceImageData.StanWejscEnum.MECHANICZNE);

            if (chb_blokadaweniskiegozasilania.Checked)
                tmp.Add(OpenComboDeviceImageData.StanWejscEnum.NISKIE_NAPIECIE);

            OpenComboDeviceImageData.StanWejscEnum[] wejscia;
            wejscia = new OpenComboDeviceImageData.StanWejscEnum[tmp.Count];

            for (int i = 0; i < tmp.Count; ++i)
                wejscia[i] = (OpenComboDeviceImageData.StanWejscEnum)tmp[i];

            c2id.BlokowaneWejścia = wejscia;
        }

        private void SaveKomunikacja(OpenComboDeviceImageData im)
        {
            im.Apn = txb_apn_name.Text;
            im.Ip = txb_apn_ipport.Text;
            im.Aip = txb_apn_ipport_second.Text;
            im.ApnPass = txb_apn_password.Text;
            im.ApnUser = txb_apn_user.Text;
            im.HasloUrzadzenia = txb_device_password.Text;
            im.CzasMiedzyRekordami = (int)nud_czasrejestracjirekordow.Value;
            im.CzasMiedzyRekordamiNaPostoju = (int)nud_czasrejstracjibezzaplonu.Value;
            im.ZalaczonyGPRS = chb_allow_gprs.Checked;
            im.TrybNadawaniaNocnego = chb_continous_gprs.Checked;
            im.GprsRoaming = chb_roaming_gprs.Checked;
        }

        public void UpdateControls(DeviceData.DeviceData data)
        {
            UpdateStatusStrip(data);
            
            InitWejscia(data);
            InitKomunikacja(data);
            InitStatus(data);
        }

        private void InitKomunikacja(DeviceData.DeviceData data)
        {
            if (data == null || data.DeviceImageData == null)
                return;
            OpenComboDeviceData dd4id = (OpenComboDeviceData)data;
            OpenComboDeviceImageData im = (OpenComboDeviceImageData)data.DeviceImageData;

            txb_apn_name.Text = im.Apn;
            txb_apn_ipport.Text = im.Ip;
            txb_apn_ipport_second.Text = im.Aip;
            txb_apn_password.Text = im.ApnPass;
            txb_apn_user.Text = im.ApnUser;
            txb_device_password.Text = im.HasloUrzadzenia;

            nud_czasrejstracjibezzaplonu.Maximum = nud_czasrejestracjirekordow.Maximum = 65535;
            nud_czasrejstracjibezzaplonu.Minimum = nud_czasrejestracjirekordow.Minimum = 2;

            decimal value1 = Convert.ToDecimal(im.CzasMiedzyRekordami), value2 = Convert.ToDecimal(im.CzasMiedzyRekordamiNaPostoju);
            nud_czasrejestracjirekordow.Value = value1 >= 2 ? value1 : 65535;
            nud_czasrejstracjibezzaplonu.Value = value2 >= 2 ? value2 : 65535;

            chb_allow_gprs.Checked = im.ZalaczonyGPRS;
            chb_continous_gprs.Checked = im.TrybNadawaniaNocnego;
            chb_roaming_gprs.Checked = im.GprsRoaming;
        }

        private void InitStatus(DeviceData.DeviceData data)
        {
            if (data == null || data.DeviceImageData == null)
                return;
             OpenComboDeviceData dd4id = (OpenComboDeviceData)data;
            OpenComboDeviceImageData im = (OpenComboDeviceImageData)data.DeviceImageData;

            if (im.StanWejsc == null) return;

            foreach (OpenComboDeviceImageData.StanWejscEnum stan in im.StanWejsc)
            {
                if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE1)
                {
                    chb_alarmwedodatkowe1.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE2)
                {
                    chb_alarmwedodatkowe2.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.BLUETOOTH)
                {
                    chb_alarmpolaczeniebluetooth.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.MECHANICZNE)
                {
                    chb_alarmwemechaniczne.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.SILNIK)
                {
                    chb_alarmwesilnik.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.STACYJKA)
                {
                    chb_alarmwestacyjka.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.NISKIE_NAPIECIE)
                {
                    chb_alarmweniskiegozasilania.Checked = true;
                }
            }

            // Wyświetla GPS
            string tmp = "";

            switch (im.GpsKierunekPoruszaniaSie)
            {
                case OpenComboDeviceImageData.KierunekEnum.PRZOD:
                    tmp = "Do przodu";
                    break;
                case OpenComboDeviceImageData.KierunekEnum.STOJ:
                    tmp = "Stój";
                    break;
                case OpenComboDeviceImageData.KierunekEnum.TYL:
                    tmp = "Cofanie";
                    break;
                case OpenComboDeviceImageData.KierunekEnum.NIEZNANY:
                    tmp = "Nieznany";
                    break;
            }

            gpsKierunek.Text = tmp;
            gpsLiczbaSatelitow.Text = im.GpsLiczbaSatelitow.ToString();
            gpsPredkosc.Text = im.GpsPredkosc;
            gpsWspGeogr.Text = im.GpsWspolrzedneGeograficzne;
        }

        private void tmr_status_Tick(object sender, EventArgs e)
        {
            if (currentDevice.Connected)
            {
                txb_in_voltage.BackColor = Color.LightGreen;
                status_strip.Items["connection"].Text = DbTranslator.Translate("Połączony", null, null);
                status_strip.Items["connection"].BackColor = Color.LightGreen;
                detecting = false;

                if (status_strip.Items["soft"].Text.Trim() == "")
                {
                    ReadDeviceSettings();
                }
                else
                {
                    if (AsyncReadDataDelegate == null)
                    {
                        AsyncReadDataDelegate = new AsyncReadDataDelegateHandler(AsyncReadData);
                        AsyncReadDataDelegate.BeginInvoke(new AsyncCallback(AsyncReadDataCallback), AsyncReadDataDelegate);
                        EnableControls(true);
                    }
                }
            }
            else
            {
                if (!detecting)
                {
                    detecting = true;

                    txb_napieciedzialaniaurzadzenia.Text = "";
                    txb_in_voltage.Text = "";
                    txb_in_voltage.BackColor = Color.Red;
                    status_strip.Items["connection"].Text = DbTranslator.Translate("Rozłączony", null, null);
                    status_strip.Items["connection"].BackColor = Color.Red;

                    EnableControls(false);
                    Device dev = currentDevice;
                    DetectDeviceForm.DetectDevice(dev);
                }
            }
        }

        protected void AsyncReadDataCallback(IAsyncResult res)
        {
            DeviceData.DeviceData n = ((AsyncReadDataDelegateHandler)res.AsyncState).EndInvoke(res);
            InitStatusAsync(n);
            AsyncReadDataDelegate = null;
        }

        // This method is called on the asynchronous thread.
        protected DeviceData.DeviceData AsyncReadData()
        {
            try
            {
                return currentDevice.GetDeviceData();
            }
            catch (Exception)
            {
                if (AsyncReadDataDelegate != null)
                {
                    AsyncReadDataDelegate = null;
                }
                return null;
            }
        }

        protected delegate void InitStatusAsyncDelegateHandler(DeviceData.DeviceData data);

        protected void InitStatusAsync(DeviceData.DeviceData data)
        {
            if (!InvokeRequired)
            {
                if (data == null) return;
                if (data == null || data.DeviceImageData == null)
                    return;
                OpenComboDeviceData dd4id = (OpenComboDeviceData)data;
                OpenComboDeviceImageData im = (OpenComboDeviceImageData)data.DeviceImageData;

                if (im.StanWejsc == null) return;

                chb_alarmwedodatkowe1.Checked = false;
                chb_alarmwedodatkowe2.Checked = false;
                chb_alarmpolaczeniebluetooth.Checked = false;
                chb_alarmwemechaniczne.Checked = false;
                chb_alarmwesilnik.Checked = false;
                chb_alarmwestacyjka.Checked = false;
                chb_alarmweniskiegozasilania.Checked = false;

                foreach (OpenComboDeviceImageData.StanWejscEnum stan in im.StanWejsc)
                {
                    if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE1)
                    {
                        chb_alarmwedodatkowe1.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE2)
                    {
                        chb_alarmwedodatkowe2.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.BLUETOOTH)
                    {
                        chb_alarmpolaczeniebluetooth.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.MECHANICZNE)
                    {
                        chb_alarmwemechaniczne.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.SILNIK)
                    {
                        chb_alarmwesilnik.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.STACYJKA)
                    {
                        chb_alarmwestacyjka.Checked = true;
                    }
                    else if (stan == OpenComboDeviceImageData.StanWejscEnum.NISKIE_NAPIECIE)
                    {
                        chb_alarmweniskiegozasilania.Checked = true;
                    }
                }

                return;
            }

            InitStatusAsyncDelegateHandler d = new InitStatusAsyncDelegateHandler(InitStatusAsync);
            tryBeginInvoke(d, new object[] { data });
        }


        private void InitWejscia(DeviceData.DeviceData data)
        {
            if (data == null || data.DeviceImageData == null)
                return;
            
            OpenComboDeviceData dd4id = (OpenComboDeviceData)data;
            OpenComboDeviceImageData im = (OpenComboDeviceImageData)data.DeviceImageData;

            chb_blokadawedodatkowe1.Checked = false;
            chb_blokadawedodatkowe2.Checked = false;
            chb_blokadaweniskiegozasilania.Checked = false;
            chb_blokadawemechaniczne.Checked = false;

            if (im.BlokowaneWejścia == null)
                return;

            foreach (OpenComboDeviceImageData.StanWejscEnum stan in im.BlokowaneWejścia)
            {
                if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE1)
                {
                    chb_blokadawedodatkowe1.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.DODATKOWE2)
                {
                    chb_blokadawedodatkowe2.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.MECHANICZNE)
                {
                    chb_blokadawemechaniczne.Checked = true;
                }
                else if (stan == OpenComboDeviceImageData.StanWejscEnum.NISKIE_NAPIECIE)
                {
                    chb_blokadaweniskiegozasilania.Checked = true;
                }
            }

        }
        protected void UpdateStatusStrip(DeviceData.DeviceData data)
        {
            if (data == null) return;

            status_strip.Items["hard"].Text = Convert.ToDecimal(data.DeviceVersionData.GetHardwareVersion() / 100.0).ToString("N2").Replace(",", ".");
            status_strip.Items["soft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareType() / 100.0).ToString("N0").Replace(",", ".");
            status_strip.Items["vsoft"].Text = Convert.ToDecimal(data.DeviceVersionData.GetSoftwareVersion() / 100.0).ToString("N2").Replace(",", ".");
            status_strip.Items["loader"].Text = Convert.ToDecimal(data.DeviceVersionData.GetLoaderVersion() / 10.0).ToString("N1").Replace(",", ".");
            status_strip.Items["date"].Text = data.DeviceVersionData.GetRelaseDate() != System.DateTime.MinValue ? Convert.ToString(data.DeviceVersionData.GetRelaseDate()).Substring(0, 10) : "";
            status_strip.Items["connection"].Text = DbTranslator.Translate("Połączony", null, null);
            status_strip.Items["connection"].BackColor = Color.LightGreen;
        }

        private void InitKonfiguracja(DeviceData.DeviceData data)
        {
            if (data == null) return;
            OpenComboDeviceImageData im = (OpenComboDeviceImageData)data.DeviceImageData;
        }

        private void WaitForEndAsyncReadStatus()
        {
            while (AsyncReadDataDelegate != null)
            {
                Thread.Sleep(250);
                Application.DoEvents();
            }
        }
        private delegate void EnableControlsDelegate(bool val);

        protected void EnableControls(bool value)
        {
            if (!InvokeRequired)
            {
                foreach (TabPage page in tbc_properties.TabPages)
                {
                    if (page.Enabled != value)
                    {
                        page.Enabled = value;
                    }
                }
            }
            else
            {
                tryBeginInvoke(new EnableControlsDelegate(EnableControls), new object[] { value });
            }
        }
        protected bool ValidateControls()
        {
            if (!Settings.Instance.ValidateData)
                return true;

            bool result = true;

            try
            {
                // Walidowanie danych wejściowych przed zapisem *.XML oraz przed zapisem do urządzenia

                if (txb_apn_name.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new System.Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    errorProvider.SetError(txb_apn_name, "");
                }

                if (txb_apn_user.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
                    throw new System.Exception(ComboDeviceMessage.Instance.ErrorApnName);
                }
                else
                {
                    errorProvider.SetError(txb_apn_user, "");
                }

                if (txb_apn_password.Text.Length > 32)
                {
                    errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
                    throw new System.Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
                }
                else
                {
                    errorProvider.SetError(txb_apn_password, "");
                }

                string ipport = txb_apn_ipport.Text;

                if (!CzyAdresIPv4JestPoprawny(ipport) || ipport.Length > 21)
                {
                    errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
                    throw new System.Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                }
                else
                {
                    errorProvider.SetError(txb_apn_ipport, "");
                }

                ipport = txb_apn_ipport_second.Text.Trim();

                if (ipport.Trim().Length > 0)
                {
                    if (!CzyAdresIPv4JestPoprawny(ipport) || ipport.Length > 21)
                    {
                        errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
                        throw new System.Exception(ComboDeviceMessage.Instance.ErrorIpPort);
                    }
                    else
                    {
                        errorProvider.SetError(txb_apn_ipport_second, "");
                    }
                }

                if (!Regex.Match(txb_device_password.Text, @"^([0-9]{4})$").Success)
                {
                    errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
                    throw new System.Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
                }
                else
                {
                    errorProvider.SetError(txb_device_password, "");
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                result = false;
            }
            return result;
        }


        private bool CzyAdresIPv4JestPoprawny(string adres)
        {
            bool flaga = true;

            if (Regex.IsMatch(adres, @"^(\w+\.){3}\w+:\d{1,5}$"))
            {
                String[] Mash = adres.Split('.');

                if (int.Parse(Mash[0]) > 255 || int.Parse(Mash[1]) > 255 || int.Parse(Mash[2]) > 255 || int.Parse(Mash[3].Split(':')[0]) > 255)
                {
                    flaga = false;
                }
            }
            else
            {
                flaga = false;
            }
            return flaga;
        }

        private void Combo2Frame_Closing(object sender, CancelEventArgs e)
        {
            tmr_status.Stop();
            WaitForEndAsyncReadStatus();
            DeviceManager.instance().DeviceDetectorForm.ShowWindow(true);
            DeviceManager.instance().CurrentWindow = null;
            DeviceManager.instance().CurrentDevice = null;

            if (currentDevice != null && currentDevice.Communication != null)
            {
                currentDevice.Communication.Close();
                currentDevice.StopCallDebugDataReceived();
            }
        }

        private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, false);
            ReadDeviceSettings();
            LoadingDataInfoForm.CloseForm();
        }

        private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, false);
                SaveDeviceSettings();
                LoadingDataInfoForm.CloseForm();
            }
        }

        private void Combo2Frame_Shown(object sender, EventArgs e)
        {
            ReadDeviceSettings();
        }

        private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                {
                    return;
                }

                if (saveImageFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (System.IO.File.Exists(saveImageFileDialog.FileName))
                {
                    System.IO.File.SetAttributes(saveImageFileDialog.FileName, System.IO.FileAttributes.Normal);
                }

                XmlSerializer xsr = new XmlSerializer(typeof(DeviceImageData));

                OpenComboDeviceImageData im = (OpenComboDeviceImageData)deviceData.DeviceImageData;
                SaveKomunikacja(im);
                SaveWejscia(im);

                DeviceImageData zapis = im;
                deviceData.DeviceImageData = new OpenComboDeviceImageData(zapis.ToBytes());

                zapis.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();

                new FileSerializer().Serialize(saveImageFileDialog.FileName, zapis);
            }
            catch (Exception exp)
            {
                DeviceManager.instance().LogError(exp);
            }
        }

        private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openImageFileDialog.ShowDialog() != DialogResult.OK) return;

                DeviceImageData ddi = null;

                // Otwarcie i odczyt pliku *.XML
                ddi = (DeviceImageData)new FileSerializer().Deserialize(openImageFileDialog.FileName);

                // Sprawdzenie ID hardware i id software
                if (deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(ddi.ShortDeviceVersion) != 0)
                    throw new InvalidCastException("Wybrany plik nie jest przeznaczony dla tego urządzenia!");

                deviceData.DeviceImageData = new OpenComboDeviceImageData(ddi.image);

                UpdateControls(deviceData);
            }
            catch (Exception exp)
            {
                DeviceManager.instance().LogError(exp);
            }
        }


        private void Combo25LTFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            WaitForEndAsyncReadStatus();
            DeviceManager.instance().CurrentDevice = null;
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeviceManager.instance().ShowAboutDialog();
        }

        #region IDeviceForm Members

        public event SaveToDbEventHandler SaveToDb;

        public void ShowMessage(string text)
        {
            MessageBox.Show(text, DbTranslator.Translate("Informacja", null, null), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void SetDevice(Device dev)
        {
            currentDevice = (OpenComboDevice)dev;
            ReadDeviceSettings();
            
            if(DeviceManager.instance().CurrentDeviceChanged!=null && deviceData != null)
                DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);

            Visible = true;
        }

        public void DisableDbAccess(bool val)
        {

        }

        public void OpenImage(DeviceImageData data)
        {

        }

        public DeviceVersionData GetDeviceVersionData()
        {
            if (deviceData != null)
                return deviceData.DeviceVersionData;
            else
                return null;

        }

        #endregion

        #region IWindow Members

        public void ShowWindow()
        {
            Show();
        }

        protected delegate void CloseWindowDelegateHandler();

        public void CloseWindow()
        {
            tmr_status.Stop();
            if (!InvokeRequired)
            {
                Close();
            }
            else
            {
                CloseWindowDelegateHandler d = new CloseWindowDelegateHandler(Close);
                    tryBeginInvoke(d, new object[] { });
            }
        }

        #endregion
        protected System.IAsyncResult tryBeginInvoke(Delegate command, params object[] p)
        {
            if (!Visible)
                Visible = true;
            return BeginInvoke(command, p);
        }
    }
}
