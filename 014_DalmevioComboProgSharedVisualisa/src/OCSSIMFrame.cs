/*
 * Shows and edits the settings of one connected device in a tabbed window, and mirrors its live
 * state. SetDevice stores the device and calls ReadDeviceSettings, which fetches a DeviceData and
 * pushes it into the controls through UpdateControls. A one-second timer then checks the
 * connection. While connected, it either repeats that full read or starts a background read whose
 * result InitStatusAsync marshals back to the UI thread. Saving copies the communication fields
 * and blocked-input flags into the OCSSIMDeviceImageData and writes it to the device or to a file.
 * Every device-touching action first stops the timer and waits until AsyncReadDataDelegate is
 * null, so only one read or write runs at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Properties;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	using DeviceData = Dalmevio.Combo.Prog.Shared.DeviceData.DeviceData;

	/// <summary>
	/// The window for an OCSSIMDevice; SetDevice must be called before the timer or any menu
	/// action, because they all dereference currentDevice.
	/// </summary>
	public class OCSSIMFrame : Form, IDeviceForm
	{
		/// <summary>
		/// Signature of the background read; calling BeginInvoke on a delegate of this type runs
		/// AsyncReadData on a thread-pool thread.
		/// </summary>
		protected delegate DeviceData AsyncReadDataDelegateHandler();

		/// <summary>
		/// Lets InitStatusAsync re-post itself onto the UI thread when it is called from the read
		/// callback.
		/// </summary>
		protected delegate void InitStatusAsyncDelegateHandler(DeviceData data);

		/// <summary>
		/// Lets CloseWindow queue Close on the UI thread when it is called from another thread.
		/// </summary>
		protected delegate void CloseWindowDelegateHandler();

		/// <summary>
		/// Lets EnableControls queue itself on the UI thread.
		/// </summary>
		private delegate void EnableControlsDelegate(bool val);

		/// <summary>
		/// True after the first tick that finds the device disconnected, so the red status and the
		/// DetectDevice call happen once per disconnect; the next connected tick resets it.
		/// </summary>
		private bool detecting;

		/// <summary>
		/// Set by SetDevice through a cast, so passing any other Device type throws
		/// InvalidCastException there.
		/// </summary>
		private OCSSIMDevice currentDevice;

		/// <summary>
		/// Result of the last full read; the file open and save handlers also edit it in place.
		/// </summary>
		protected DeviceData deviceData;

		public bool needUpdate;

		/// <summary>
		/// Non-null while a background read is in flight; the timer starts no new read and
		/// WaitForEndAsyncReadStatus blocks until the callback clears it.
		/// </summary>
		protected AsyncReadDataDelegateHandler AsyncReadDataDelegate;

		private IContainer components;

		private StatusStrip status_strip;

		private ToolStripStatusLabel lbl_hardware;

		private ToolStripStatusLabel hard;

		private ToolStripStatusLabel lbl_program_version;

		private ToolStripStatusLabel vsoft;

		private ToolStripStatusLabel lbl_loader;

		private ToolStripStatusLabel loader;

		private ToolStripStatusLabel lbl_date;

		private ToolStripStatusLabel date;

		private MenuStrip menu_main;

		private ToolStripMenuItem plikToolStripMenuItem;

		private ToolStripMenuItem otwórzToolStripMenuItem;

		private ToolStripMenuItem zapiszJakoToolStripMenuItem;

		private ToolStripMenuItem zakonczToolStripMenuItem;

		private ToolStripMenuItem adzenieToolStripMenuItem;

		private ToolStripMenuItem odczytajKonfiguracjeToolStripMenuItem;

		private ToolStripMenuItem zapiszKonfiguracjeToolStripMenuItem;

		private ToolStripMenuItem pomocToolStripMenuItem;

		private ErrorProvider errorProvider;

		private ToolTip toolTip;

		private SaveFileDialog saveImageFileDialog;

		private OpenFileDialog openImageFileDialog;

		/// <summary>
		/// Its interval is 1000 ms and it is wired to tmr_status_Tick in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Timer tmr_status;

		private ToolStripStatusLabel lbl_program_type;

		private ToolStripStatusLabel soft;

		private ToolStripStatusLabel lbl_connection_status;

		private ToolStripStatusLabel connection;

		private TabControl tbc_properties;

		private TabPage tbp_entries;

		private GroupBox groupBox3;

		private CheckBox chb_blokadawedodatkowe2;

		private CheckBox chb_blokadawedodatkowe1;

		private CheckBox chb_blokadawemechaniczne;

		private CheckBox chb_blokadaweniskiegozasilania;

		private TabPage tbp_config;

		private Label label6;

		private Label label23;

		private NumericUpDown nud_czasrejstracjibezzaplonu;

		private NumericUpDown nud_czasrejestracjirekordow;

		private Label label9;

		private Label label8;

		private ComboBox cmb_edwoptions;

		private Label label10;

		private TextBox txb_device_password;

		private TextBox txb_apn_telephone;

		private TextBox txb_apn_ipport_second;

		private TextBox txb_apn_ipport;

		private TextBox txb_apn_password;

		private TextBox txb_apn_user;

		private TextBox txb_apn_name;

		private Label label3;

		private GroupBox grpb_gprs;

		private CheckBox chb_roaming_gprs;

		private CheckBox chb_continous_gprs;

		private CheckBox chb_allow_gprs;

		private Label lbl_apn_telephone;

		private Label lbl_second_apn_ip;

		private Label lbl_apn_ip;

		private Label label2;

		private Label lbl_apn_user;

		private Label lbl_apn_name;

		private TabPage tbp_parameters;

		private GroupBox grp_voltage;

		private Label label42;

		private Label label43;

		private TextBox txb_napieciedzialaniaurzadzenia;

		private Label label44;

		private TextBox txb_in_voltage;

		private Label label45;

		private GroupBox groupBox1;

		private Label label34;

		private TextBox tb_poziompaliwa1;

		private Label label35;

		private GroupBox grp_zbiornikpaliwa2;

		private Label label36;

		private TextBox tb_poziompaliwa2;

		private Label label37;

		private GroupBox grp_alarm;

		private CheckBox chb_alarmpolaczeniebluetooth;

		private CheckBox chb_alarmwesilnik;

		private CheckBox chb_alarmwestacyjka;

		private CheckBox chb_alarmwedodatkowe2;

		private CheckBox chb_alarmwedodatkowe1;

		private CheckBox chb_alarmwemechaniczne;

		private CheckBox chb_alarmweniskiegozasilania;

		private ToolStripMenuItem oProgramieToolStripMenuItem;

		private TabPage gpsStatusTabPage;

		private GroupBox gpsStatusGroup;

		private TextBox gpsPredkosc;

		private Label label7;

		private TextBox gpsKierunek;

		private TextBox gpsWspGeogr;

		private Label label5;

		private Label label1;

		private TextBox gpsLiczbaSatelitow;

		private Label label12;

		private Label label11;

		private Label label38;

		private Label label39;

		private TextBox txb_gps_aerial_voltage;

		private Label label40;

		private TextBox txb_gps_voltage;

		private Label label41;

		private TextBox gprsAdres;

		private Label label4;

		private Button gprsPolacz;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OCSSIMFrame()
		{
			eoP53YVgQa1lbB0Xy6.eGujxxQN0KjsXHehk2.n94Ktw9zFeObc();
			InitializeComponent();
			// The form stays hidden until SetDevice has read the device data.
			base.Visible = false;
			Icon = Resources._32x32;
		}

		/// <summary>
		/// Reads the whole device state synchronously on the UI thread and refreshes every tab.
		/// Polling is paused, and any in-flight background read is drained first, so the two reads
		/// never overlap.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadDeviceSettings()
		{
			try
			{
				tmr_status.Stop();
				WaitForEndAsyncReadStatus();
				DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
				deviceData = currentDevice.GetDeviceData();
				// A null result leaves the controls as they were but still re-enables the tabs.
				if (deviceData != null)
				{
					UpdateControls(deviceData);
				}
				tmr_status.Start();
				EnableControls(val: true);
			}
			catch (Exception exception)
			{
				// The failure path depends on the text of one status strip item. If it is blank,
				// the window detaches from DeviceManager and closes. Otherwise the tabs are
				// disabled, polling resumes and the error is only logged.
				if (status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369744)].Text.Trim() == "")
				{
					DeviceManager.instance().CurrentWindow = null;
					DeviceManager.instance().CurrentDevice = null;
					CloseWindow();
				}
				else
				{
					EnableControls(val: false);
					tmr_status.Start();
					DeviceManager.instance().LogError(exception);
				}
			}
		}

		/// <summary>
		/// Reads a fresh DeviceData before applying the form values, so image fields the form does
		/// not show keep the device's current values. It then writes the whole image back with
		/// SetDeviceData. It does not call ValidateControls itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveDeviceSettings()
		{
			tmr_status.Stop();
			WaitForEndAsyncReadStatus();
			try
			{
				DeviceManager.instance().CheckDeviceFormType(GetType(), currentDevice);
				deviceData = currentDevice.GetDeviceData();
				// The cast throws if the device returns another image type; the catch then
				// disables the tabs.
				OCSSIMDeviceImageData im = (OCSSIMDeviceImageData)deviceData.DeviceImageData;
				SaveKomunikacja(im);
				SaveWejscia(im);
				currentDevice.SetDeviceData(deviceData);
				tmr_status.Start();
				EnableControls(val: true);
			}
			catch (Exception exception)
			{
				tmr_status.Start();
				EnableControls(val: false);
				DeviceManager.instance().LogError(exception);
			}
		}

		/// <summary>
		/// Turns the four blocking checkboxes into the BlokowaneWejścia array in a fixed order. For
		/// example, input 2 and emergency power checked give [WEJSCIE_2_AKTYWNE,
		/// ZASILANIE_AWARYJNE_AKTYWNE]. Nothing checked gives an empty array, not null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveWejscia(OCSSIMDeviceImageData c2id)
		{
			ArrayList arrayList = new ArrayList();
			if (chb_blokadawedodatkowe1.Checked)
			{
				arrayList.Add(OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_1_AKTYWNE);
			}
			if (chb_blokadawedodatkowe2.Checked)
			{
				arrayList.Add(OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_2_AKTYWNE);
			}
			if (chb_blokadawemechaniczne.Checked)
			{
				arrayList.Add(OCSSIMDeviceImageData.StanWejscEnum.CZUJNIK_TRAGARKI_AKTYWNY);
			}
			if (chb_blokadaweniskiegozasilania.Checked)
			{
				arrayList.Add(OCSSIMDeviceImageData.StanWejscEnum.ZASILANIE_AWARYJNE_AKTYWNE);
			}
			OCSSIMDeviceImageData.StanWejscEnum[] array = new OCSSIMDeviceImageData.StanWejscEnum[arrayList.Count];
			for (int i = 0; i < arrayList.Count; i++)
			{
				array[i] = (OCSSIMDeviceImageData.StanWejscEnum)arrayList[i];
			}
			c2id.BlokowaneWejścia = array;
		}

		/// <summary>
		/// Copies text exactly as typed, untrimmed. The (int) casts drop any fraction, and both
		/// spinners are kept at 2..65535 once InitKomunikacja has run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveKomunikacja(OCSSIMDeviceImageData im)
		{
			im.Apn = txb_apn_name.Text;
			im.Ip = txb_apn_ipport.Text;
			im.Aip = txb_apn_ipport_second.Text;
			im.ApnPass = txb_apn_password.Text;
			im.ApnUser = txb_apn_user.Text;
			im.NumerTelefonuSerwera = txb_apn_telephone.Text;
			im.HasloUrzadzenia = txb_device_password.Text;
			im.CzasMiedzyRekordami = (int)nud_czasrejestracjirekordow.Value;
			im.CzasMiedzyRekordamiNaPostoju = (int)nud_czasrejstracjibezzaplonu.Value;
			im.ZalaczonyGPRS = chb_allow_gprs.Checked;
			im.TrybNadawaniaNocnego = chb_continous_gprs.Checked;
			im.GprsRoaming = chb_roaming_gprs.Checked;
		}

		/// <summary>
		/// Fills the controls in a fixed order: status strip, blocked inputs, communication, then
		/// live status. Each step returns early on null data or a null image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateControls(DeviceData data)
		{
			UpdateStatusStrip(data);
			InitWejscia(data);
			InitKomunikacja(data);
			InitStatus(data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitKomunikacja(DeviceData data)
		{
			if (data != null && data.DeviceImageData != null)
			{
				// The discarded cast works as a type check: data that is not OCSSIMDeviceData
				// throws InvalidCastException here.
				_ = (OCSSIMDeviceData)data;
				OCSSIMDeviceImageData oCSSIMDeviceImageData = (OCSSIMDeviceImageData)data.DeviceImageData;
				txb_apn_name.Text = oCSSIMDeviceImageData.Apn;
				txb_apn_ipport.Text = oCSSIMDeviceImageData.Ip;
				txb_apn_ipport_second.Text = oCSSIMDeviceImageData.Aip;
				txb_apn_password.Text = oCSSIMDeviceImageData.ApnPass;
				txb_apn_user.Text = oCSSIMDeviceImageData.ApnUser;
				txb_apn_telephone.Text = oCSSIMDeviceImageData.NumerTelefonuSerwera;
				txb_device_password.Text = oCSSIMDeviceImageData.HasloUrzadzenia;
				// Limits are set before the values because NumericUpDown.Value throws
				// ArgumentOutOfRangeException outside Minimum..Maximum. A stored interval of 1 or
				// 70000 would throw at the next two lines.
				nud_czasrejstracjibezzaplonu.Maximum = (nud_czasrejestracjirekordow.Maximum = 65535m);
				nud_czasrejstracjibezzaplonu.Minimum = (nud_czasrejestracjirekordow.Minimum = 2m);
				nud_czasrejestracjirekordow.Value = Convert.ToDecimal(oCSSIMDeviceImageData.CzasMiedzyRekordami);
				nud_czasrejstracjibezzaplonu.Value = Convert.ToDecimal(oCSSIMDeviceImageData.CzasMiedzyRekordamiNaPostoju);
				chb_allow_gprs.Checked = oCSSIMDeviceImageData.ZalaczonyGPRS;
				chb_continous_gprs.Checked = oCSSIMDeviceImageData.TrybNadawaniaNocnego;
				chb_roaming_gprs.Checked = oCSSIMDeviceImageData.GprsRoaming;
			}
		}

		/// <summary>
		/// Fills the voltage, fuel, alarm and GPS fields from one full read. Alarm checkboxes are
		/// only ever set to true here, while InitStatusAsync clears them on each poll.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitStatus(DeviceData data)
		{
			if (data != null && data.DeviceImageData != null)
			{
				_ = (OCSSIMDeviceData)data;
				OCSSIMDeviceImageData oCSSIMDeviceImageData = (OCSSIMDeviceImageData)data.DeviceImageData;
				txb_gps_aerial_voltage.Text = oCSSIMDeviceImageData.NapiecieAntenyGPS;
				txb_gps_voltage.Text = oCSSIMDeviceImageData.NapiecieGPS;
				txb_in_voltage.Text = oCSSIMDeviceImageData.NapiecieZasilania;
				txb_napieciedzialaniaurzadzenia.Text = oCSSIMDeviceImageData.NapiecieDzialaniaUrzadzenia;
				double result = 1.0;
				// TryParse writes 0 on failure, replacing the 1.0 default. After '.' becomes ','
				// the text parses only in a culture that uses a comma as the decimal separator.
				double.TryParse(oCSSIMDeviceImageData.NapiecieZasilania.Trim().Replace('.', ','), out result);
				double result2 = 1.0;
				double.TryParse(oCSSIMDeviceImageData.NapiecieZbiornik1.Trim().Replace('.', ','), out result2);
				double result3 = 1.0;
				double.TryParse(oCSSIMDeviceImageData.NapiecieZbiornik2.Trim().Replace('.', ','), out result3);
				// Each tank reading is shown as a percentage of the supply voltage. For example,
				// supply "12.0" and tank "6.0" give 100 * 6 / 12 = 50. An unparsable or zero
				// supply leaves both fuel boxes empty instead of dividing by zero.
				tb_poziompaliwa1.Text = ((result != 0.0) ? Convert.ToDecimal(100.0 * result2 / result).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369756)) : "");
				tb_poziompaliwa2.Text = ((result != 0.0) ? Convert.ToDecimal(100.0 * result3 / result).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369768)) : "");
				foreach (OCSSIMDeviceImageData.StanWejscEnum stanWejscEnum in oCSSIMDeviceImageData.StanWejsc)
				{
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_1_AKTYWNE)
					{
						chb_alarmwedodatkowe1.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_2_AKTYWNE)
					{
						chb_alarmwedodatkowe2.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.NAWIAZANO_POLACZENIE_BLUETOOTH)
					{
						chb_alarmpolaczeniebluetooth.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.CZUJNIK_TRAGARKI_AKTYWNY)
					{
						chb_alarmwemechaniczne.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WLACZONA_STACYJKA)
					{
						chb_alarmwesilnik.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WSKAZANIE_WLACZENIA_STACYJKI)
					{
						chb_alarmwestacyjka.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.ZASILANIE_AWARYJNE_AKTYWNE)
					{
						chb_alarmweniskiegozasilania.Checked = true;
					}
				}
				// The direction, satellite, speed and position fields are assigned once, after
				// the input-state loop, so an empty state list still updates them.
				string text = "";
				// A direction value outside the four listed cases leaves the direction box empty.
				switch (oCSSIMDeviceImageData.GpsKierunekPoruszaniaSie)
				{
				case OCSSIMDeviceImageData.KierunekEnum.KIERUNEK_GORA:
					text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369780);
					break;
				case OCSSIMDeviceImageData.KierunekEnum.KIERUNEK_DOL:
					text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369796);
					break;
				case OCSSIMDeviceImageData.KierunekEnum.KIERUNEK_LEWO:
					text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369812);
					break;
				case OCSSIMDeviceImageData.KierunekEnum.KIERUNEK_PRAWO:
					text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369832);
					break;
				}
				gpsKierunek.Text = text;
				gpsLiczbaSatelitow.Text = oCSSIMDeviceImageData.GpsLiczbaSatelitow.ToString() ?? "";
				gpsPredkosc.Text = oCSSIMDeviceImageData.GpsPredkosc;
				gpsWspGeogr.Text = oCSSIMDeviceImageData.GpsWspolrzedneGeograficzne;
			}
		}

		/// <summary>
		/// Runs every second on the UI thread. When connected, it paints the status green. It then
		/// does either a full read (when the looked-up status item is blank) or starts a background
		/// read, but only if none is pending. When disconnected, it does the red and detect step
		/// once per outage.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tmr_status_Tick(object sender, EventArgs e)
		{
			if (currentDevice.Connected)
			{
				txb_in_voltage.BackColor = Color.LightGreen;
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369848)].Text = DbTranslator.Translate(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369872));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369890)].BackColor = Color.LightGreen;
				detecting = false;
				if (status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369914)].Text.Trim() == "")
				{
					ReadDeviceSettings();
				}
				else if (AsyncReadDataDelegate == null)
				{
					AsyncReadDataDelegate = AsyncReadData;
					// The delegate is passed as its own async state so the callback can call
					// EndInvoke on the same instance.
					AsyncReadDataDelegate.BeginInvoke(AsyncReadDataCallback, AsyncReadDataDelegate);
					EnableControls(val: true);
				}
			}
			else if (!detecting)
			{
				detecting = true;
				txb_napieciedzialaniaurzadzenia.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369926);
				txb_in_voltage.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369932);
				txb_in_voltage.BackColor = Color.Red;
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369938)].Text = DbTranslator.Translate(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369962));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(369986)].BackColor = Color.Red;
				// Tabs stay disabled until a later connected tick re-enables them.
				EnableControls(val: false);
				DetectDeviceForm.DetectDevice(currentDevice);
			}
		}

		/// <summary>
		/// Runs on the thread-pool thread when the read ends. Clearing the delegate last allows the
		/// next tick to start a read and releases WaitForEndAsyncReadStatus. InitStatusAsync only
		/// posts the UI update, so the clear can happen before the controls change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void AsyncReadDataCallback(IAsyncResult res)
		{
			DeviceData data = ((AsyncReadDataDelegateHandler)res.AsyncState).EndInvoke(res);
			InitStatusAsync(data);
			AsyncReadDataDelegate = null;
		}

		/// <summary>
		/// Any exception from the device is swallowed and returns null, which InitStatusAsync
		/// ignores, so a failed poll leaves the last shown values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected DeviceData AsyncReadData()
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

		/// <summary>
		/// The lighter per-second refresh. It updates voltages, fuel percentages and alarm
		/// checkboxes, but not the GPS position, speed, direction or satellite fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void InitStatusAsync(DeviceData data)
		{
			if (InvokeRequired)
			{
				InitStatusAsyncDelegateHandler method = InitStatusAsync;
				BeginInvoke(method, data);
			}
			else
			{
				if (data == null)
				{
					return;
				}
				if (data == null || data.DeviceImageData == null)
				{
					return;
				}
				_ = (OCSSIMDeviceData)data;
				OCSSIMDeviceImageData oCSSIMDeviceImageData = (OCSSIMDeviceImageData)data.DeviceImageData;
				txb_gps_aerial_voltage.Text = oCSSIMDeviceImageData.NapiecieAntenyGPS;
				txb_gps_voltage.Text = oCSSIMDeviceImageData.NapiecieGPS;
				txb_in_voltage.Text = oCSSIMDeviceImageData.NapiecieZasilania;
				txb_napieciedzialaniaurzadzenia.Text = oCSSIMDeviceImageData.NapiecieDzialaniaUrzadzenia;
				double result = 1.0;
				double.TryParse(oCSSIMDeviceImageData.NapiecieZasilania.Trim().Replace('.', ','), out result);
				double result2 = 1.0;
				double.TryParse(oCSSIMDeviceImageData.NapiecieZbiornik1.Trim().Replace('.', ','), out result2);
				double result3 = 1.0;
				double.TryParse(oCSSIMDeviceImageData.NapiecieZbiornik2.Trim().Replace('.', ','), out result3);
				tb_poziompaliwa1.Text = ((result != 0.0) ? Convert.ToDecimal(100.0 * result2 / result).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370010)) : "");
				tb_poziompaliwa2.Text = ((result != 0.0) ? Convert.ToDecimal(100.0 * result3 / result).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370022)) : "");
				// All alarm boxes are cleared before the loop, so after each poll only the states
				// present in StanWejsc remain checked.
				chb_alarmwedodatkowe1.Checked = false;
				chb_alarmwedodatkowe2.Checked = false;
				chb_alarmpolaczeniebluetooth.Checked = false;
				chb_alarmwemechaniczne.Checked = false;
				chb_alarmwesilnik.Checked = false;
				chb_alarmwestacyjka.Checked = false;
				chb_alarmweniskiegozasilania.Checked = false;
				foreach (OCSSIMDeviceImageData.StanWejscEnum stanWejscEnum in oCSSIMDeviceImageData.StanWejsc)
				{
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_1_AKTYWNE)
					{
						chb_alarmwedodatkowe1.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_2_AKTYWNE)
					{
						chb_alarmwedodatkowe2.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.NAWIAZANO_POLACZENIE_BLUETOOTH)
					{
						chb_alarmpolaczeniebluetooth.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.CZUJNIK_TRAGARKI_AKTYWNY)
					{
						chb_alarmwemechaniczne.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WLACZONA_STACYJKA)
					{
						chb_alarmwesilnik.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WSKAZANIE_WLACZENIA_STACYJKI)
					{
						chb_alarmwestacyjka.Checked = true;
					}
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.ZASILANIE_AWARYJNE_AKTYWNE)
					{
						chb_alarmweniskiegozasilania.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Reverses SaveWejscia. It clears the four blocking checkboxes, then checks the ones whose
		/// value appears in BlokowaneWejścia. Other enum values in the array are ignored, so a
		/// read-then-save round trip keeps exactly those four flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitWejscia(DeviceData data)
		{
			if (data != null && data.DeviceImageData != null)
			{
				_ = (OCSSIMDeviceData)data;
				OCSSIMDeviceImageData oCSSIMDeviceImageData = (OCSSIMDeviceImageData)data.DeviceImageData;
				chb_blokadawedodatkowe1.Checked = false;
				chb_blokadawedodatkowe2.Checked = false;
				chb_blokadaweniskiegozasilania.Checked = false;
				chb_blokadawemechaniczne.Checked = false;
				chb_blokadaweniskiegozasilania.Checked = false;
				OCSSIMDeviceImageData.StanWejscEnum[] blokowaneWejścia = oCSSIMDeviceImageData.BlokowaneWejścia;
				foreach (OCSSIMDeviceImageData.StanWejscEnum stanWejscEnum in blokowaneWejścia)
				{
					if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_1_AKTYWNE)
					{
						chb_blokadawedodatkowe1.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.WEJSCIE_2_AKTYWNE)
					{
						chb_blokadawedodatkowe2.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.CZUJNIK_TRAGARKI_AKTYWNY)
					{
						chb_blokadawemechaniczne.Checked = true;
					}
					else if (stanWejscEnum == OCSSIMDeviceImageData.StanWejscEnum.ZASILANIE_AWARYJNE_AKTYWNE)
					{
						chb_blokadaweniskiegozasilania.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Version numbers arrive as scaled integers. Hardware, software type and software version
		/// are divided by 100, and the loader by 10; for example, hardware 215 becomes 2.15 before
		/// formatting. A release date of DateTime.MinValue shows as empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void UpdateStatusStrip(DeviceData data)
		{
			if (data != null)
			{
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370034)].Text = Convert.ToDecimal((double)data.DeviceVersionData.GetHardwareVersion() / 100.0).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370046)).Replace(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370058), eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370064));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370070)].Text = Convert.ToDecimal((double)data.DeviceVersionData.GetSoftwareType() / 100.0).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370082)).Replace(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370094), eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370100));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370106)].Text = Convert.ToDecimal((double)data.DeviceVersionData.GetSoftwareVersion() / 100.0).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370120)).Replace(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370132), eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370138));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370144)].Text = Convert.ToDecimal((double)data.DeviceVersionData.GetLoaderVersion() / 10.0).ToString(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370160)).Replace(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370170), eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370176));
				// Keeps only the first 10 characters of the date converted with the current
				// culture.
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370182)].Text = ((data.DeviceVersionData.GetRelaseDate() != DateTime.MinValue) ? Convert.ToString(data.DeviceVersionData.GetRelaseDate()).Substring(0, 10) : "");
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370194)].Text = DbTranslator.Translate(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370218));
				status_strip.Items[eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370236)].BackColor = Color.LightGreen;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitKonfiguracja(DeviceData data)
		{
			if (data != null)
			{
				_ = (OCSSIMDeviceImageData)data.DeviceImageData;
			}
		}

		/// <summary>
		/// Enables or disables every tab page at once. The timer calls it every tick, so it only
		/// writes Enabled when the value actually changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void EnableControls(bool val)
		{
			if (InvokeRequired)
			{
				EnableControlsDelegate method = EnableControls;
				BeginInvoke(method, val);
				return;
			}
			foreach (TabPage tabPage in tbc_properties.TabPages)
			{
				if (tabPage.Enabled != val)
				{
					tabPage.Enabled = val;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool ValidateControls()
		{
			// With data validation turned off in the settings, every field is accepted.
			if (!Configuration.Settings.Instance.ValidateData)
			{
				return true;
			}
			// Fields are checked in order. The first failure marks its box through the
			// ErrorProvider, throws, and the catch shows the message and returns false. Fields
			// after the failing one keep whatever error mark they had.
			bool result = true;
			try
			{
				if (txb_apn_name.Text.Length > 32)
				{
					errorProvider.SetError(txb_apn_name, ComboDeviceMessage.Instance.ErrorApnName);
					throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
				}
				errorProvider.SetError(txb_apn_name, "");
				if (txb_apn_user.Text.Length > 32)
				{
					errorProvider.SetError(txb_apn_user, ComboDeviceMessage.Instance.ErrorApnName);
					throw new Exception(ComboDeviceMessage.Instance.ErrorApnName);
				}
				errorProvider.SetError(txb_apn_user, "");
				if (txb_apn_password.Text.Length > 32)
				{
					errorProvider.SetError(txb_apn_password, ComboDeviceMessage.Instance.ErrorApnPassword);
					throw new Exception(ComboDeviceMessage.Instance.ErrorApnPassword);
				}
				errorProvider.SetError(txb_apn_password, "");
				string text = txb_apn_ipport.Text;
				if (!CzyAdresIPv4JestPoprawny(text) || text.Length > 21)
				{
					errorProvider.SetError(txb_apn_ipport, ComboDeviceMessage.Instance.ErrorIpPort);
					throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
				}
				errorProvider.SetError(txb_apn_ipport, "");
				// The second address is optional: after trimming, an empty box skips the check.
				text = txb_apn_ipport_second.Text.Trim();
				if (text.Trim().Length > 0)
				{
					if (!CzyAdresIPv4JestPoprawny(text) || text.Length > 21)
					{
						errorProvider.SetError(txb_apn_ipport_second, ComboDeviceMessage.Instance.ErrorIpPort);
						throw new Exception(ComboDeviceMessage.Instance.ErrorIpPort);
					}
					errorProvider.SetError(txb_apn_ipport_second, "");
				}
				// An empty phone number is accepted; a non-empty one must match the pattern.
				if (!Regex.IsMatch(txb_apn_telephone.Text, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370260)) && txb_apn_telephone.Text.Length > 0)
				{
					errorProvider.SetError(txb_apn_telephone, ComboDeviceMessage.Instance.ErrorPhoneNumber);
					throw new Exception(ComboDeviceMessage.Instance.ErrorPhoneNumber);
				}
				errorProvider.SetError(txb_apn_telephone, "");
				if (!Regex.Match(txb_device_password.Text, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370298)).Success)
				{
					errorProvider.SetError(txb_device_password, ComboDeviceMessage.Instance.ErrorDevicePassword);
					throw new Exception(ComboDeviceMessage.Instance.ErrorDevicePassword);
				}
				errorProvider.SetError(txb_device_password, "");
				return result;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				result = false;
				return result;
			}
		}

		/// <summary>
		/// Blocks the UI thread in 250 ms steps until the read callback clears
		/// AsyncReadDataDelegate. DoEvents keeps the window responsive during the wait, so other
		/// queued UI events, including posted InitStatusAsync calls, can run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WaitForEndAsyncReadStatus()
		{
			while (AsyncReadDataDelegate != null)
			{
				Thread.Sleep(250);
				Application.DoEvents();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CzyAdresIPv4JestPoprawny(string adres)
		{
			bool result = true;
			if (Regex.IsMatch(adres, eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370316)))
			{
				string[] array = adres.Split('.');
				if (int.Parse(array[0]) > 255 || int.Parse(array[1]) > 255 || int.Parse(array[2]) > 255 || int.Parse(array[3].Split(':')[0]) > 255)
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Combo2Frame_Closing(object sender, CancelEventArgs e)
		{
			// Polling stops and any pending read is drained before the communication channel is
			// closed, so no read is still using it.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void odczytajKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// ReadDeviceSettings catches its own exceptions, so CloseForm is always reached.
			LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.LoadingData, showApplicationForm: false);
			ReadDeviceSettings();
			LoadingDataInfoForm.CloseForm();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void zapiszKonfiguracjeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Nothing is sent to the device when validation fails.
			if (ValidateControls())
			{
				LoadingDataInfoForm.ShowForm(ComboDeviceMessage.Instance.SavingData, showApplicationForm: false);
				SaveDeviceSettings();
				LoadingDataInfoForm.CloseForm();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Combo2Frame_Shown(object sender, EventArgs e)
		{
			// SetDevice has already read once, so showing the window triggers a second full read.
			ReadDeviceSettings();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void zakonczToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseWindow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
				if (File.Exists(saveImageFileDialog.FileName))
				{
					// Clearing the attributes of an existing file lets a read-only target be
					// overwritten.
					File.SetAttributes(saveImageFileDialog.FileName, FileAttributes.Normal);
				}
				OCSSIMDeviceImageData oCSSIMDeviceImageData = (OCSSIMDeviceImageData)deviceData.DeviceImageData;
				SaveKomunikacja(oCSSIMDeviceImageData);
				SaveWejscia(oCSSIMDeviceImageData);
				// deviceImageData still points to the edited object, while deviceData gets a fresh
				// copy rebuilt from its bytes. The version stamp is added to the edited object,
				// and that object is the one serialized. This requires deviceData from an earlier
				// successful read.
				DeviceImageData deviceImageData = oCSSIMDeviceImageData;
				deviceData.DeviceImageData = new OCSSIMDeviceImageData(deviceImageData.ToBytes());
				deviceImageData.ShortDeviceVersion = deviceData.DeviceVersionData.GetShortDeviceVersionData();
				new FileSerializer().Serialize(saveImageFileDialog.FileName, deviceImageData);
			}
			catch (Exception exception)
			{
				DeviceManager.instance().LogError(exception);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void otwórzToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (openImageFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				DeviceImageData deviceImageData = null;
				deviceImageData = (DeviceImageData)new FileSerializer().Deserialize(openImageFileDialog.FileName);
				// A file stamped with a different short device version is rejected; the exception
				// is caught below and only logged.
				if (deviceData.DeviceVersionData.GetShortDeviceVersionData().CompareTo(deviceImageData.ShortDeviceVersion) != 0)
				{
					throw new InvalidCastException(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370408));
				}
				// Only the raw image bytes from the file are used. The loaded settings reach the
				// device only through a later save to the device.
				deviceData.DeviceImageData = new OCSSIMDeviceImageData(deviceImageData.image);
				UpdateControls(deviceData);
			}
			catch (Exception exception)
			{
				DeviceManager.instance().LogError(exception);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Combo25LTFrame_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Waits for any pending background read, then clears CurrentDevice. Closing and
			// FormClosing each wait, since both handlers are wired to the form.
			WaitForEndAsyncReadStatus();
			DeviceManager.instance().CurrentDevice = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeviceManager.instance().ShowAboutDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gprsPolacz_Click(object sender, EventArgs e)
		{
			// An invalid address only marks the box and returns without pausing polling. The mark
			// is not cleared by a later valid attempt.
			if (!CzyAdresIPv4JestPoprawny(gprsAdres.Text) || gprsAdres.Text.Length > 21)
			{
				errorProvider.SetError(gprsAdres, ComboDeviceMessage.Instance.ErrorIpPort);
				return;
			}
			try
			{
				// Pausing and draining stop PolaczGPRS from overlapping a background read; the
				// timer restarts on both success and failure.
				tmr_status.Stop();
				WaitForEndAsyncReadStatus();
				currentDevice.PolaczGPRS(gprsAdres.Text);
				tmr_status.Start();
			}
			catch (Exception exception)
			{
				tmr_status.Start();
				DeviceManager.instance().LogError(exception);
			}
		}

		public event SaveToDbEventHandler SaveToDb;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowMessage(string text)
		{
			MessageBox.Show(text, DbTranslator.Translate(eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370490)), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}

		/// <summary>
		/// Reads the device immediately. Listeners of CurrentDeviceChanged are notified only when
		/// that read produced data, and the window is shown only if IsAccessible is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDevice(Device dev)
		{
			currentDevice = (OCSSIMDevice)dev;
			ReadDeviceSettings();
			if (DeviceManager.instance().CurrentDeviceChanged != null && deviceData != null)
			{
				DeviceManager.instance().CurrentDeviceChanged(deviceData.DeviceVersionData);
			}
			if (IsAccessible)
			{
				base.Visible = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DisableDbAccess(bool val)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OpenImage(DeviceImageData data)
		{
		}

		/// <summary>
		/// Returns null until a read has succeeded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DeviceVersionData GetDeviceVersionData()
		{
			if (deviceData != null)
			{
				return deviceData.DeviceVersionData;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowWindow()
		{
			Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseWindow()
		{
			// The timer stops first so no tick runs against a closing window. From another thread,
			// Close is queued and this method returns without waiting.
			tmr_status.Stop();
			if (InvokeRequired)
			{
				CloseWindowDelegateHandler method = Close;
				BeginInvoke(method);
			}
			else
			{
				Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components owns the error provider, tooltip and timer, so disposing it also stops
			// and releases the timer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and event wiring. The tabs are blocked inputs, communication,
		/// parameters and GPS. The alarm group is created disabled, so its checkboxes only display
		/// state. Shown, Closing and FormClosing are hooked to the handlers above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			status_strip = new System.Windows.Forms.StatusStrip();
			lbl_hardware = new System.Windows.Forms.ToolStripStatusLabel();
			hard = new System.Windows.Forms.ToolStripStatusLabel();
			lbl_program_type = new System.Windows.Forms.ToolStripStatusLabel();
			soft = new System.Windows.Forms.ToolStripStatusLabel();
			lbl_program_version = new System.Windows.Forms.ToolStripStatusLabel();
			vsoft = new System.Windows.Forms.ToolStripStatusLabel();
			lbl_date = new System.Windows.Forms.ToolStripStatusLabel();
			date = new System.Windows.Forms.ToolStripStatusLabel();
			lbl_loader = new System.Windows.Forms.ToolStripStatusLabel();
			loader = new System.Windows.Forms.ToolStripStatusLabel();
			lbl_connection_status = new System.Windows.Forms.ToolStripStatusLabel();
			connection = new System.Windows.Forms.ToolStripStatusLabel();
			menu_main = new System.Windows.Forms.MenuStrip();
			plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			adzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			odczytajKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			zapiszKonfiguracjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			oProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			errorProvider = new System.Windows.Forms.ErrorProvider(components);
			toolTip = new System.Windows.Forms.ToolTip(components);
			saveImageFileDialog = new System.Windows.Forms.SaveFileDialog();
			openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
			tmr_status = new System.Windows.Forms.Timer(components);
			tbp_parameters = new System.Windows.Forms.TabPage();
			grp_alarm = new System.Windows.Forms.GroupBox();
			chb_alarmpolaczeniebluetooth = new System.Windows.Forms.CheckBox();
			chb_alarmwesilnik = new System.Windows.Forms.CheckBox();
			chb_alarmwestacyjka = new System.Windows.Forms.CheckBox();
			chb_alarmwedodatkowe2 = new System.Windows.Forms.CheckBox();
			chb_alarmwedodatkowe1 = new System.Windows.Forms.CheckBox();
			chb_alarmwemechaniczne = new System.Windows.Forms.CheckBox();
			chb_alarmweniskiegozasilania = new System.Windows.Forms.CheckBox();
			grp_voltage = new System.Windows.Forms.GroupBox();
			label42 = new System.Windows.Forms.Label();
			label43 = new System.Windows.Forms.Label();
			txb_napieciedzialaniaurzadzenia = new System.Windows.Forms.TextBox();
			label44 = new System.Windows.Forms.Label();
			txb_in_voltage = new System.Windows.Forms.TextBox();
			label45 = new System.Windows.Forms.Label();
			grp_zbiornikpaliwa2 = new System.Windows.Forms.GroupBox();
			label36 = new System.Windows.Forms.Label();
			tb_poziompaliwa2 = new System.Windows.Forms.TextBox();
			label37 = new System.Windows.Forms.Label();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label34 = new System.Windows.Forms.Label();
			tb_poziompaliwa1 = new System.Windows.Forms.TextBox();
			label35 = new System.Windows.Forms.Label();
			tbp_config = new System.Windows.Forms.TabPage();
			gprsAdres = new System.Windows.Forms.TextBox();
			label4 = new System.Windows.Forms.Label();
			gprsPolacz = new System.Windows.Forms.Button();
			label6 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			nud_czasrejstracjibezzaplonu = new System.Windows.Forms.NumericUpDown();
			nud_czasrejestracjirekordow = new System.Windows.Forms.NumericUpDown();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			cmb_edwoptions = new System.Windows.Forms.ComboBox();
			label10 = new System.Windows.Forms.Label();
			txb_device_password = new System.Windows.Forms.TextBox();
			txb_apn_telephone = new System.Windows.Forms.TextBox();
			txb_apn_ipport_second = new System.Windows.Forms.TextBox();
			txb_apn_ipport = new System.Windows.Forms.TextBox();
			txb_apn_password = new System.Windows.Forms.TextBox();
			txb_apn_user = new System.Windows.Forms.TextBox();
			txb_apn_name = new System.Windows.Forms.TextBox();
			label3 = new System.Windows.Forms.Label();
			grpb_gprs = new System.Windows.Forms.GroupBox();
			chb_roaming_gprs = new System.Windows.Forms.CheckBox();
			chb_continous_gprs = new System.Windows.Forms.CheckBox();
			chb_allow_gprs = new System.Windows.Forms.CheckBox();
			lbl_apn_telephone = new System.Windows.Forms.Label();
			lbl_second_apn_ip = new System.Windows.Forms.Label();
			lbl_apn_ip = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			lbl_apn_user = new System.Windows.Forms.Label();
			lbl_apn_name = new System.Windows.Forms.Label();
			tbp_entries = new System.Windows.Forms.TabPage();
			groupBox3 = new System.Windows.Forms.GroupBox();
			chb_blokadawedodatkowe2 = new System.Windows.Forms.CheckBox();
			chb_blokadawedodatkowe1 = new System.Windows.Forms.CheckBox();
			chb_blokadawemechaniczne = new System.Windows.Forms.CheckBox();
			chb_blokadaweniskiegozasilania = new System.Windows.Forms.CheckBox();
			tbc_properties = new System.Windows.Forms.TabControl();
			gpsStatusTabPage = new System.Windows.Forms.TabPage();
			gpsStatusGroup = new System.Windows.Forms.GroupBox();
			label38 = new System.Windows.Forms.Label();
			label39 = new System.Windows.Forms.Label();
			txb_gps_aerial_voltage = new System.Windows.Forms.TextBox();
			label40 = new System.Windows.Forms.Label();
			txb_gps_voltage = new System.Windows.Forms.TextBox();
			label41 = new System.Windows.Forms.Label();
			gpsLiczbaSatelitow = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			gpsPredkosc = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			gpsKierunek = new System.Windows.Forms.TextBox();
			gpsWspGeogr = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			status_strip.SuspendLayout();
			menu_main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			tbp_parameters.SuspendLayout();
			grp_alarm.SuspendLayout();
			grp_voltage.SuspendLayout();
			grp_zbiornikpaliwa2.SuspendLayout();
			groupBox1.SuspendLayout();
			tbp_config.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nud_czasrejstracjibezzaplonu).BeginInit();
			((System.ComponentModel.ISupportInitialize)nud_czasrejestracjirekordow).BeginInit();
			grpb_gprs.SuspendLayout();
			tbp_entries.SuspendLayout();
			groupBox3.SuspendLayout();
			tbc_properties.SuspendLayout();
			gpsStatusTabPage.SuspendLayout();
			gpsStatusGroup.SuspendLayout();
			base.SuspendLayout();
			status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[12] { lbl_hardware, hard, lbl_program_type, soft, lbl_program_version, vsoft, lbl_date, date, lbl_loader, loader, lbl_connection_status, connection });
			status_strip.Location = new System.Drawing.Point(0, 409);
			status_strip.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370514);
			status_strip.Size = new System.Drawing.Size(710, 22);
			status_strip.TabIndex = 0;
			status_strip.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370542);
			lbl_hardware.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370576);
			lbl_hardware.Size = new System.Drawing.Size(97, 17);
			lbl_hardware.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370604);
			hard.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370640);
			hard.Size = new System.Drawing.Size(55, 17);
			hard.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370652);
			lbl_program_type.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370688);
			lbl_program_type.Size = new System.Drawing.Size(86, 17);
			lbl_program_type.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370724);
			soft.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370754);
			soft.Size = new System.Drawing.Size(52, 17);
			soft.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370766);
			lbl_program_version.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370800);
			lbl_program_version.Size = new System.Drawing.Size(101, 17);
			lbl_program_version.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370842);
			vsoft.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370878);
			vsoft.Size = new System.Drawing.Size(43, 17);
			vsoft.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370892);
			lbl_date.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370920);
			lbl_date.Size = new System.Drawing.Size(34, 17);
			lbl_date.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370940);
			date.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370954);
			date.Size = new System.Drawing.Size(49, 17);
			date.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370966);
			lbl_loader.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(370998);
			lbl_loader.Size = new System.Drawing.Size(46, 17);
			lbl_loader.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371022);
			loader.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371040);
			loader.Size = new System.Drawing.Size(46, 17);
			loader.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371056);
			lbl_connection_status.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371086);
			lbl_connection_status.Size = new System.Drawing.Size(101, 15);
			lbl_connection_status.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371132);
			connection.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371172);
			connection.Size = new System.Drawing.Size(118, 15);
			connection.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371196);
			menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { plikToolStripMenuItem, adzenieToolStripMenuItem, pomocToolStripMenuItem });
			menu_main.Location = new System.Drawing.Point(0, 0);
			menu_main.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371242);
			menu_main.Size = new System.Drawing.Size(710, 24);
			menu_main.TabIndex = 1;
			menu_main.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371264);
			plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3] { otwórzToolStripMenuItem, zapiszJakoToolStripMenuItem, zakonczToolStripMenuItem });
			plikToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371276);
			plikToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
			plikToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371322);
			otwórzToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371334);
			otwórzToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			otwórzToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371384);
			otwórzToolStripMenuItem.Click += new System.EventHandler(otwórzToolStripMenuItem_Click);
			zapiszJakoToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371400);
			zapiszJakoToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			zapiszJakoToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371458);
			zapiszJakoToolStripMenuItem.Click += new System.EventHandler(zapiszJakoToolStripMenuItem_Click);
			zakonczToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371490);
			zakonczToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			zakonczToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371542);
			zakonczToolStripMenuItem.Click += new System.EventHandler(zakonczToolStripMenuItem_Click);
			adzenieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2] { odczytajKonfiguracjeToolStripMenuItem, zapiszKonfiguracjeToolStripMenuItem });
			adzenieToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371560);
			adzenieToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
			adzenieToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371612);
			odczytajKonfiguracjeToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371636);
			odczytajKonfiguracjeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			odczytajKonfiguracjeToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371714);
			odczytajKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(odczytajKonfiguracjeToolStripMenuItem_Click);
			zapiszKonfiguracjeToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371760);
			zapiszKonfiguracjeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			zapiszKonfiguracjeToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371834);
			zapiszKonfiguracjeToolStripMenuItem.Click += new System.EventHandler(zapiszKonfiguracjeToolStripMenuItem_Click);
			pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1] { oProgramieToolStripMenuItem });
			pomocToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371876);
			pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
			pomocToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371924);
			oProgramieToolStripMenuItem.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371938);
			oProgramieToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			oProgramieToolStripMenuItem.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(371996);
			oProgramieToolStripMenuItem.Click += new System.EventHandler(oProgramieToolStripMenuItem_Click);
			errorProvider.ContainerControl = this;
			saveImageFileDialog.DefaultExt = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372022);
			saveImageFileDialog.Filter = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372032);
			openImageFileDialog.DefaultExt = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372104);
			openImageFileDialog.Filter = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372114);
			tmr_status.Interval = 1000;
			tmr_status.Tick += new System.EventHandler(tmr_status_Tick);
			tbp_parameters.Controls.Add(grp_alarm);
			tbp_parameters.Controls.Add(grp_voltage);
			tbp_parameters.Controls.Add(grp_zbiornikpaliwa2);
			tbp_parameters.Controls.Add(groupBox1);
			tbp_parameters.Location = new System.Drawing.Point(4, 22);
			tbp_parameters.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372186);
			tbp_parameters.Padding = new System.Windows.Forms.Padding(3);
			tbp_parameters.Size = new System.Drawing.Size(678, 339);
			tbp_parameters.TabIndex = 3;
			tbp_parameters.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372210);
			tbp_parameters.UseVisualStyleBackColor = true;
			grp_alarm.Controls.Add(chb_alarmpolaczeniebluetooth);
			grp_alarm.Controls.Add(chb_alarmwesilnik);
			grp_alarm.Controls.Add(chb_alarmwestacyjka);
			grp_alarm.Controls.Add(chb_alarmwedodatkowe2);
			grp_alarm.Controls.Add(chb_alarmwedodatkowe1);
			grp_alarm.Controls.Add(chb_alarmwemechaniczne);
			grp_alarm.Controls.Add(chb_alarmweniskiegozasilania);
			grp_alarm.Enabled = false;
			grp_alarm.Location = new System.Drawing.Point(6, 190);
			grp_alarm.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372226);
			grp_alarm.Size = new System.Drawing.Size(618, 143);
			grp_alarm.TabIndex = 47;
			grp_alarm.TabStop = false;
			grp_alarm.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372248);
			chb_alarmpolaczeniebluetooth.AutoSize = true;
			chb_alarmpolaczeniebluetooth.Location = new System.Drawing.Point(325, 86);
			chb_alarmpolaczeniebluetooth.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372262);
			chb_alarmpolaczeniebluetooth.Size = new System.Drawing.Size(167, 17);
			chb_alarmpolaczeniebluetooth.TabIndex = 36;
			chb_alarmpolaczeniebluetooth.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372322);
			chb_alarmpolaczeniebluetooth.UseVisualStyleBackColor = true;
			chb_alarmwesilnik.AutoSize = true;
			chb_alarmwesilnik.Location = new System.Drawing.Point(325, 54);
			chb_alarmwesilnik.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372382);
			chb_alarmwesilnik.Size = new System.Drawing.Size(90, 17);
			chb_alarmwesilnik.TabIndex = 35;
			chb_alarmwesilnik.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372420);
			chb_alarmwesilnik.UseVisualStyleBackColor = true;
			chb_alarmwestacyjka.AutoSize = true;
			chb_alarmwestacyjka.Location = new System.Drawing.Point(325, 20);
			chb_alarmwestacyjka.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372452);
			chb_alarmwestacyjka.Size = new System.Drawing.Size(106, 17);
			chb_alarmwestacyjka.TabIndex = 34;
			chb_alarmwestacyjka.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372494);
			chb_alarmwestacyjka.UseVisualStyleBackColor = true;
			chb_alarmwedodatkowe2.AutoSize = true;
			chb_alarmwedodatkowe2.Location = new System.Drawing.Point(27, 120);
			chb_alarmwedodatkowe2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372530);
			chb_alarmwedodatkowe2.Size = new System.Drawing.Size(129, 17);
			chb_alarmwedodatkowe2.TabIndex = 33;
			chb_alarmwedodatkowe2.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372576);
			chb_alarmwedodatkowe2.UseVisualStyleBackColor = true;
			chb_alarmwedodatkowe1.AutoSize = true;
			chb_alarmwedodatkowe1.Location = new System.Drawing.Point(27, 86);
			chb_alarmwedodatkowe1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372618);
			chb_alarmwedodatkowe1.Size = new System.Drawing.Size(129, 17);
			chb_alarmwedodatkowe1.TabIndex = 32;
			chb_alarmwedodatkowe1.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372664);
			chb_alarmwedodatkowe1.UseVisualStyleBackColor = true;
			chb_alarmwemechaniczne.AutoSize = true;
			chb_alarmwemechaniczne.Location = new System.Drawing.Point(27, 54);
			chb_alarmwemechaniczne.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372706);
			chb_alarmwemechaniczne.Size = new System.Drawing.Size(130, 17);
			chb_alarmwemechaniczne.TabIndex = 31;
			chb_alarmwemechaniczne.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372754);
			chb_alarmwemechaniczne.UseVisualStyleBackColor = true;
			chb_alarmweniskiegozasilania.AutoSize = true;
			chb_alarmweniskiegozasilania.Location = new System.Drawing.Point(27, 20);
			chb_alarmweniskiegozasilania.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372796);
			chb_alarmweniskiegozasilania.Size = new System.Drawing.Size(149, 17);
			chb_alarmweniskiegozasilania.TabIndex = 30;
			chb_alarmweniskiegozasilania.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372856);
			chb_alarmweniskiegozasilania.UseVisualStyleBackColor = true;
			grp_voltage.Controls.Add(label42);
			grp_voltage.Controls.Add(label43);
			grp_voltage.Controls.Add(txb_napieciedzialaniaurzadzenia);
			grp_voltage.Controls.Add(label44);
			grp_voltage.Controls.Add(txb_in_voltage);
			grp_voltage.Controls.Add(label45);
			grp_voltage.Location = new System.Drawing.Point(6, 22);
			grp_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372912);
			grp_voltage.Size = new System.Drawing.Size(306, 95);
			grp_voltage.TabIndex = 46;
			grp_voltage.TabStop = false;
			grp_voltage.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372938);
			label42.AutoSize = true;
			label42.Location = new System.Drawing.Point(288, 63);
			label42.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372978);
			label42.Size = new System.Drawing.Size(14, 13);
			label42.TabIndex = 48;
			label42.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(372996);
			label43.AutoSize = true;
			label43.Location = new System.Drawing.Point(288, 37);
			label43.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373002);
			label43.Size = new System.Drawing.Size(14, 13);
			label43.TabIndex = 47;
			label43.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373020);
			txb_napieciedzialaniaurzadzenia.Location = new System.Drawing.Point(177, 60);
			txb_napieciedzialaniaurzadzenia.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373026);
			txb_napieciedzialaniaurzadzenia.ReadOnly = true;
			txb_napieciedzialaniaurzadzenia.Size = new System.Drawing.Size(107, 20);
			txb_napieciedzialaniaurzadzenia.TabIndex = 46;
			label44.AutoSize = true;
			label44.Location = new System.Drawing.Point(13, 63);
			label44.MaximumSize = new System.Drawing.Size(150, 0);
			label44.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373092);
			label44.Size = new System.Drawing.Size(131, 13);
			label44.TabIndex = 45;
			label44.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373110);
			txb_in_voltage.Location = new System.Drawing.Point(177, 34);
			txb_in_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373166);
			txb_in_voltage.ReadOnly = true;
			txb_in_voltage.Size = new System.Drawing.Size(107, 20);
			txb_in_voltage.TabIndex = 44;
			label45.AutoSize = true;
			label45.Location = new System.Drawing.Point(13, 37);
			label45.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373198);
			label45.Size = new System.Drawing.Size(95, 13);
			label45.TabIndex = 43;
			label45.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373216);
			grp_zbiornikpaliwa2.Controls.Add(label36);
			grp_zbiornikpaliwa2.Controls.Add(tb_poziompaliwa2);
			grp_zbiornikpaliwa2.Controls.Add(label37);
			grp_zbiornikpaliwa2.Location = new System.Drawing.Point(318, 123);
			grp_zbiornikpaliwa2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373258);
			grp_zbiornikpaliwa2.Size = new System.Drawing.Size(306, 64);
			grp_zbiornikpaliwa2.TabIndex = 29;
			grp_zbiornikpaliwa2.TabStop = false;
			grp_zbiornikpaliwa2.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373300);
			label36.AutoSize = true;
			label36.Location = new System.Drawing.Point(285, 26);
			label36.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373338);
			label36.Size = new System.Drawing.Size(15, 13);
			label36.TabIndex = 49;
			label36.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373356);
			tb_poziompaliwa2.Location = new System.Drawing.Point(174, 26);
			tb_poziompaliwa2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373362);
			tb_poziompaliwa2.ReadOnly = true;
			tb_poziompaliwa2.Size = new System.Drawing.Size(102, 20);
			tb_poziompaliwa2.TabIndex = 48;
			label37.AutoSize = true;
			label37.Location = new System.Drawing.Point(10, 28);
			label37.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373398);
			label37.Size = new System.Drawing.Size(77, 13);
			label37.TabIndex = 47;
			label37.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373416);
			groupBox1.Controls.Add(label34);
			groupBox1.Controls.Add(tb_poziompaliwa1);
			groupBox1.Controls.Add(label35);
			groupBox1.Location = new System.Drawing.Point(6, 123);
			groupBox1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373448);
			groupBox1.Size = new System.Drawing.Size(306, 64);
			groupBox1.TabIndex = 28;
			groupBox1.TabStop = false;
			groupBox1.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373470);
			label34.AutoSize = true;
			label34.Location = new System.Drawing.Point(281, 28);
			label34.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373508);
			label34.Size = new System.Drawing.Size(15, 13);
			label34.TabIndex = 46;
			label34.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373526);
			tb_poziompaliwa1.Location = new System.Drawing.Point(170, 25);
			tb_poziompaliwa1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373532);
			tb_poziompaliwa1.ReadOnly = true;
			tb_poziompaliwa1.Size = new System.Drawing.Size(107, 20);
			tb_poziompaliwa1.TabIndex = 45;
			label35.AutoSize = true;
			label35.Location = new System.Drawing.Point(13, 28);
			label35.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373568);
			label35.Size = new System.Drawing.Size(77, 13);
			label35.TabIndex = 44;
			label35.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373586);
			tbp_config.Controls.Add(gprsAdres);
			tbp_config.Controls.Add(label4);
			tbp_config.Controls.Add(gprsPolacz);
			tbp_config.Controls.Add(label6);
			tbp_config.Controls.Add(label23);
			tbp_config.Controls.Add(nud_czasrejstracjibezzaplonu);
			tbp_config.Controls.Add(nud_czasrejestracjirekordow);
			tbp_config.Controls.Add(label9);
			tbp_config.Controls.Add(label8);
			tbp_config.Controls.Add(cmb_edwoptions);
			tbp_config.Controls.Add(label10);
			tbp_config.Controls.Add(txb_device_password);
			tbp_config.Controls.Add(txb_apn_telephone);
			tbp_config.Controls.Add(txb_apn_ipport_second);
			tbp_config.Controls.Add(txb_apn_ipport);
			tbp_config.Controls.Add(txb_apn_password);
			tbp_config.Controls.Add(txb_apn_user);
			tbp_config.Controls.Add(txb_apn_name);
			tbp_config.Controls.Add(label3);
			tbp_config.Controls.Add(grpb_gprs);
			tbp_config.Controls.Add(lbl_apn_telephone);
			tbp_config.Controls.Add(lbl_second_apn_ip);
			tbp_config.Controls.Add(lbl_apn_ip);
			tbp_config.Controls.Add(label2);
			tbp_config.Controls.Add(lbl_apn_user);
			tbp_config.Controls.Add(lbl_apn_name);
			tbp_config.Location = new System.Drawing.Point(4, 22);
			tbp_config.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373618);
			tbp_config.Padding = new System.Windows.Forms.Padding(3);
			tbp_config.Size = new System.Drawing.Size(678, 339);
			tbp_config.TabIndex = 0;
			tbp_config.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373642);
			tbp_config.UseVisualStyleBackColor = true;
			gprsAdres.Location = new System.Drawing.Point(178, 242);
			gprsAdres.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373668);
			gprsAdres.Size = new System.Drawing.Size(145, 20);
			gprsAdres.TabIndex = 58;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(23, 245);
			label4.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373690);
			label4.Size = new System.Drawing.Size(95, 13);
			label4.TabIndex = 57;
			label4.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373706);
			gprsPolacz.Location = new System.Drawing.Point(346, 240);
			gprsPolacz.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373744);
			gprsPolacz.Size = new System.Drawing.Size(75, 23);
			gprsPolacz.TabIndex = 56;
			gprsPolacz.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373768);
			gprsPolacz.UseVisualStyleBackColor = true;
			gprsPolacz.Click += new System.EventHandler(gprsPolacz_Click);
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(600, 203);
			label6.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373784);
			label6.Size = new System.Drawing.Size(26, 13);
			label6.TabIndex = 55;
			label6.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373800);
			label23.AutoSize = true;
			label23.Location = new System.Drawing.Point(601, 145);
			label23.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373812);
			label23.Size = new System.Drawing.Size(26, 13);
			label23.TabIndex = 54;
			label23.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373830);
			nud_czasrejstracjibezzaplonu.Location = new System.Drawing.Point(513, 143);
			nud_czasrejstracjibezzaplonu.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373842);
			nud_czasrejstracjibezzaplonu.Size = new System.Drawing.Size(75, 20);
			nud_czasrejstracjibezzaplonu.TabIndex = 53;
			nud_czasrejstracjibezzaplonu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			nud_czasrejestracjirekordow.Location = new System.Drawing.Point(514, 201);
			nud_czasrejestracjirekordow.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373902);
			nud_czasrejestracjirekordow.Size = new System.Drawing.Size(75, 20);
			nud_czasrejestracjirekordow.TabIndex = 52;
			nud_czasrejestracjirekordow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(343, 143);
			label9.MaximumSize = new System.Drawing.Size(170, 0);
			label9.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373960);
			label9.Size = new System.Drawing.Size(170, 26);
			label9.TabIndex = 51;
			label9.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(373976);
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(343, 203);
			label8.MaximumSize = new System.Drawing.Size(170, 0);
			label8.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374088);
			label8.Size = new System.Drawing.Size(170, 26);
			label8.TabIndex = 50;
			label8.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374104);
			cmb_edwoptions.FormattingEnabled = true;
			cmb_edwoptions.Items.AddRange(new object[3]
			{
				eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374216),
				eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374228),
				eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374238)
			});
			cmb_edwoptions.Location = new System.Drawing.Point(515, 423);
			cmb_edwoptions.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374254);
			cmb_edwoptions.Size = new System.Drawing.Size(145, 21);
			cmb_edwoptions.TabIndex = 33;
			cmb_edwoptions.Visible = false;
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(362, 423);
			label10.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374286);
			label10.Size = new System.Drawing.Size(67, 13);
			label10.TabIndex = 34;
			label10.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374304);
			label10.Visible = false;
			txb_device_password.Location = new System.Drawing.Point(178, 209);
			txb_device_password.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374328);
			txb_device_password.Size = new System.Drawing.Size(145, 20);
			txb_device_password.TabIndex = 30;
			txb_device_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_telephone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_telephone.Location = new System.Drawing.Point(178, 181);
			txb_apn_telephone.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374370);
			txb_apn_telephone.Size = new System.Drawing.Size(145, 20);
			txb_apn_telephone.TabIndex = 11;
			txb_apn_telephone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_ipport_second.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_ipport_second.Location = new System.Drawing.Point(178, 149);
			txb_apn_ipport_second.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374408);
			txb_apn_ipport_second.Size = new System.Drawing.Size(145, 20);
			txb_apn_ipport_second.TabIndex = 9;
			txb_apn_ipport_second.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_ipport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_ipport.Location = new System.Drawing.Point(178, 117);
			txb_apn_ipport.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374454);
			txb_apn_ipport.Size = new System.Drawing.Size(145, 20);
			txb_apn_ipport.TabIndex = 7;
			txb_apn_ipport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_password.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_password.Location = new System.Drawing.Point(178, 85);
			txb_apn_password.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374486);
			txb_apn_password.Size = new System.Drawing.Size(145, 20);
			txb_apn_password.TabIndex = 5;
			txb_apn_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_user.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_user.Location = new System.Drawing.Point(178, 53);
			txb_apn_user.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374522);
			txb_apn_user.Size = new System.Drawing.Size(145, 20);
			txb_apn_user.TabIndex = 3;
			txb_apn_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txb_apn_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			txb_apn_name.Location = new System.Drawing.Point(178, 21);
			txb_apn_name.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374550);
			txb_apn_name.Size = new System.Drawing.Size(145, 20);
			txb_apn_name.TabIndex = 1;
			txb_apn_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(23, 212);
			label3.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374578);
			label3.Size = new System.Drawing.Size(149, 13);
			label3.TabIndex = 29;
			label3.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374594);
			grpb_gprs.Controls.Add(chb_roaming_gprs);
			grpb_gprs.Controls.Add(chb_continous_gprs);
			grpb_gprs.Controls.Add(chb_allow_gprs);
			grpb_gprs.Location = new System.Drawing.Point(346, 18);
			grpb_gprs.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374654);
			grpb_gprs.Size = new System.Drawing.Size(314, 109);
			grpb_gprs.TabIndex = 15;
			grpb_gprs.TabStop = false;
			grpb_gprs.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374676);
			chb_roaming_gprs.AutoSize = true;
			chb_roaming_gprs.Location = new System.Drawing.Point(148, 27);
			chb_roaming_gprs.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374688);
			chb_roaming_gprs.Size = new System.Drawing.Size(113, 17);
			chb_roaming_gprs.TabIndex = 2;
			chb_roaming_gprs.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374724);
			chb_roaming_gprs.UseVisualStyleBackColor = true;
			chb_continous_gprs.AutoSize = true;
			chb_continous_gprs.Location = new System.Drawing.Point(19, 64);
			chb_continous_gprs.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374758);
			chb_continous_gprs.Size = new System.Drawing.Size(168, 17);
			chb_continous_gprs.TabIndex = 1;
			chb_continous_gprs.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374798);
			chb_continous_gprs.UseVisualStyleBackColor = true;
			chb_allow_gprs.AutoSize = true;
			chb_allow_gprs.Location = new System.Drawing.Point(19, 27);
			chb_allow_gprs.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374856);
			chb_allow_gprs.Size = new System.Drawing.Size(91, 17);
			chb_allow_gprs.TabIndex = 0;
			chb_allow_gprs.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374888);
			chb_allow_gprs.UseVisualStyleBackColor = true;
			lbl_apn_telephone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_apn_telephone.AutoSize = true;
			lbl_apn_telephone.Location = new System.Drawing.Point(23, 184);
			lbl_apn_telephone.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374912);
			lbl_apn_telephone.Size = new System.Drawing.Size(122, 13);
			lbl_apn_telephone.TabIndex = 10;
			lbl_apn_telephone.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(374950);
			lbl_second_apn_ip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_second_apn_ip.AutoEllipsis = true;
			lbl_second_apn_ip.AutoSize = true;
			lbl_second_apn_ip.Location = new System.Drawing.Point(23, 149);
			lbl_second_apn_ip.MaximumSize = new System.Drawing.Size(141, 0);
			lbl_second_apn_ip.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375000);
			lbl_second_apn_ip.Size = new System.Drawing.Size(138, 26);
			lbl_second_apn_ip.TabIndex = 8;
			lbl_second_apn_ip.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375038);
			lbl_apn_ip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_apn_ip.AutoSize = true;
			lbl_apn_ip.Location = new System.Drawing.Point(23, 120);
			lbl_apn_ip.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375124);
			lbl_apn_ip.Size = new System.Drawing.Size(141, 13);
			lbl_apn_ip.TabIndex = 6;
			lbl_apn_ip.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375148);
			label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(23, 88);
			label2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375208);
			label2.Size = new System.Drawing.Size(64, 13);
			label2.TabIndex = 4;
			label2.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375224);
			lbl_apn_user.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_apn_user.AutoSize = true;
			lbl_apn_user.Location = new System.Drawing.Point(23, 56);
			lbl_apn_user.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375248);
			lbl_apn_user.Size = new System.Drawing.Size(90, 13);
			lbl_apn_user.TabIndex = 2;
			lbl_apn_user.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375276);
			lbl_apn_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			lbl_apn_name.AutoSize = true;
			lbl_apn_name.Location = new System.Drawing.Point(23, 24);
			lbl_apn_name.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375310);
			lbl_apn_name.Size = new System.Drawing.Size(68, 13);
			lbl_apn_name.TabIndex = 0;
			lbl_apn_name.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375338);
			tbp_entries.Controls.Add(groupBox3);
			tbp_entries.Location = new System.Drawing.Point(4, 22);
			tbp_entries.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375362);
			tbp_entries.Padding = new System.Windows.Forms.Padding(3);
			tbp_entries.Size = new System.Drawing.Size(678, 339);
			tbp_entries.TabIndex = 1;
			tbp_entries.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375388);
			tbp_entries.UseVisualStyleBackColor = true;
			groupBox3.Controls.Add(chb_blokadawedodatkowe2);
			groupBox3.Controls.Add(chb_blokadawedodatkowe1);
			groupBox3.Controls.Add(chb_blokadawemechaniczne);
			groupBox3.Controls.Add(chb_blokadaweniskiegozasilania);
			groupBox3.Location = new System.Drawing.Point(16, 20);
			groupBox3.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375406);
			groupBox3.Size = new System.Drawing.Size(639, 113);
			groupBox3.TabIndex = 19;
			groupBox3.TabStop = false;
			groupBox3.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375428);
			chb_blokadawedodatkowe2.AutoSize = true;
			chb_blokadawedodatkowe2.Location = new System.Drawing.Point(390, 70);
			chb_blokadawedodatkowe2.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375458);
			chb_blokadawedodatkowe2.Size = new System.Drawing.Size(129, 17);
			chb_blokadawedodatkowe2.TabIndex = 33;
			chb_blokadawedodatkowe2.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375508);
			chb_blokadawedodatkowe2.UseVisualStyleBackColor = true;
			chb_blokadawedodatkowe1.AutoSize = true;
			chb_blokadawedodatkowe1.Location = new System.Drawing.Point(390, 36);
			chb_blokadawedodatkowe1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375550);
			chb_blokadawedodatkowe1.Size = new System.Drawing.Size(129, 17);
			chb_blokadawedodatkowe1.TabIndex = 32;
			chb_blokadawedodatkowe1.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375600);
			chb_blokadawedodatkowe1.UseVisualStyleBackColor = true;
			chb_blokadawemechaniczne.AutoSize = true;
			chb_blokadawemechaniczne.Location = new System.Drawing.Point(30, 70);
			chb_blokadawemechaniczne.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375642);
			chb_blokadawemechaniczne.Size = new System.Drawing.Size(130, 17);
			chb_blokadawemechaniczne.TabIndex = 31;
			chb_blokadawemechaniczne.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375694);
			chb_blokadawemechaniczne.UseVisualStyleBackColor = true;
			chb_blokadaweniskiegozasilania.AutoSize = true;
			chb_blokadaweniskiegozasilania.Location = new System.Drawing.Point(30, 36);
			chb_blokadaweniskiegozasilania.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375736);
			chb_blokadaweniskiegozasilania.Size = new System.Drawing.Size(149, 17);
			chb_blokadaweniskiegozasilania.TabIndex = 30;
			chb_blokadaweniskiegozasilania.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375800);
			chb_blokadaweniskiegozasilania.UseVisualStyleBackColor = true;
			tbc_properties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tbc_properties.Controls.Add(tbp_entries);
			tbc_properties.Controls.Add(tbp_config);
			tbc_properties.Controls.Add(tbp_parameters);
			tbc_properties.Controls.Add(gpsStatusTabPage);
			tbc_properties.Location = new System.Drawing.Point(12, 27);
			tbc_properties.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375856);
			tbc_properties.SelectedIndex = 0;
			tbc_properties.Size = new System.Drawing.Size(686, 365);
			tbc_properties.TabIndex = 2;
			gpsStatusTabPage.Controls.Add(gpsStatusGroup);
			gpsStatusTabPage.Location = new System.Drawing.Point(4, 22);
			gpsStatusTabPage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375888);
			gpsStatusTabPage.Padding = new System.Windows.Forms.Padding(3);
			gpsStatusTabPage.Size = new System.Drawing.Size(678, 339);
			gpsStatusTabPage.TabIndex = 4;
			gpsStatusTabPage.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375924);
			gpsStatusTabPage.UseVisualStyleBackColor = true;
			gpsStatusGroup.Controls.Add(label38);
			gpsStatusGroup.Controls.Add(label39);
			gpsStatusGroup.Controls.Add(txb_gps_aerial_voltage);
			gpsStatusGroup.Controls.Add(label40);
			gpsStatusGroup.Controls.Add(txb_gps_voltage);
			gpsStatusGroup.Controls.Add(label41);
			gpsStatusGroup.Controls.Add(gpsLiczbaSatelitow);
			gpsStatusGroup.Controls.Add(label12);
			gpsStatusGroup.Controls.Add(label11);
			gpsStatusGroup.Controls.Add(gpsPredkosc);
			gpsStatusGroup.Controls.Add(label7);
			gpsStatusGroup.Controls.Add(gpsKierunek);
			gpsStatusGroup.Controls.Add(gpsWspGeogr);
			gpsStatusGroup.Controls.Add(label5);
			gpsStatusGroup.Controls.Add(label1);
			gpsStatusGroup.Location = new System.Drawing.Point(15, 19);
			gpsStatusGroup.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375948);
			gpsStatusGroup.Size = new System.Drawing.Size(647, 147);
			gpsStatusGroup.TabIndex = 0;
			gpsStatusGroup.TabStop = false;
			gpsStatusGroup.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(375980);
			label38.AutoSize = true;
			label38.Location = new System.Drawing.Point(322, 106);
			label38.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376000);
			label38.Size = new System.Drawing.Size(14, 13);
			label38.TabIndex = 54;
			label38.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376018);
			label39.AutoSize = true;
			label39.Location = new System.Drawing.Point(322, 70);
			label39.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376024);
			label39.Size = new System.Drawing.Size(14, 13);
			label39.TabIndex = 53;
			label39.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376042);
			txb_gps_aerial_voltage.Location = new System.Drawing.Point(174, 103);
			txb_gps_aerial_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376048);
			txb_gps_aerial_voltage.ReadOnly = true;
			txb_gps_aerial_voltage.Size = new System.Drawing.Size(142, 20);
			txb_gps_aerial_voltage.TabIndex = 52;
			label40.AutoSize = true;
			label40.Location = new System.Drawing.Point(21, 106);
			label40.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376096);
			label40.Size = new System.Drawing.Size(87, 13);
			label40.TabIndex = 51;
			label40.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376114);
			txb_gps_voltage.Location = new System.Drawing.Point(174, 67);
			txb_gps_voltage.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376150);
			txb_gps_voltage.ReadOnly = true;
			txb_gps_voltage.Size = new System.Drawing.Size(142, 20);
			txb_gps_voltage.TabIndex = 50;
			label41.AutoSize = true;
			label41.Location = new System.Drawing.Point(21, 71);
			label41.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376184);
			label41.Size = new System.Drawing.Size(52, 13);
			label41.TabIndex = 49;
			label41.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376202);
			gpsLiczbaSatelitow.Location = new System.Drawing.Point(546, 99);
			gpsLiczbaSatelitow.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376224);
			gpsLiczbaSatelitow.Size = new System.Drawing.Size(47, 20);
			gpsLiczbaSatelitow.TabIndex = 10;
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(393, 102);
			label12.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376264);
			label12.Size = new System.Drawing.Size(85, 13);
			label12.TabIndex = 9;
			label12.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376282);
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(599, 31);
			label11.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376320);
			label11.Size = new System.Drawing.Size(32, 13);
			label11.TabIndex = 8;
			label11.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376338);
			gpsPredkosc.Location = new System.Drawing.Point(546, 28);
			gpsPredkosc.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376350);
			gpsPredkosc.Size = new System.Drawing.Size(47, 20);
			gpsPredkosc.TabIndex = 7;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(393, 31);
			label7.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376376);
			label7.Size = new System.Drawing.Size(55, 13);
			label7.TabIndex = 6;
			label7.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376392);
			gpsKierunek.Location = new System.Drawing.Point(546, 63);
			gpsKierunek.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376414);
			gpsKierunek.Size = new System.Drawing.Size(47, 20);
			gpsKierunek.TabIndex = 5;
			gpsWspGeogr.Location = new System.Drawing.Point(174, 32);
			gpsWspGeogr.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376440);
			gpsWspGeogr.Size = new System.Drawing.Size(162, 20);
			gpsWspGeogr.TabIndex = 3;
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(393, 67);
			label5.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376466);
			label5.Size = new System.Drawing.Size(122, 13);
			label5.TabIndex = 2;
			label5.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376482);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(21, 35);
			label1.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376534);
			label1.Size = new System.Drawing.Size(138, 13);
			label1.TabIndex = 0;
			label1.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376550);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(710, 431);
			base.Controls.Add(tbc_properties);
			base.Controls.Add(status_strip);
			base.Controls.Add(menu_main);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.MainMenuStrip = menu_main;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376604);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			base.Text = eIOTCwgtN7fvJXNYMS.emYpxP33xAq8jO8oJ1.eopWKtZX1(376630);
			base.Shown += new System.EventHandler(Combo2Frame_Shown);
			base.Closing += new System.ComponentModel.CancelEventHandler(Combo2Frame_Closing);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Combo25LTFrame_FormClosing);
			status_strip.ResumeLayout(false);
			status_strip.PerformLayout();
			menu_main.ResumeLayout(false);
			menu_main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			tbp_parameters.ResumeLayout(false);
			grp_alarm.ResumeLayout(false);
			grp_alarm.PerformLayout();
			grp_voltage.ResumeLayout(false);
			grp_voltage.PerformLayout();
			grp_zbiornikpaliwa2.ResumeLayout(false);
			grp_zbiornikpaliwa2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tbp_config.ResumeLayout(false);
			tbp_config.PerformLayout();
			((System.ComponentModel.ISupportInitialize)nud_czasrejstracjibezzaplonu).EndInit();
			((System.ComponentModel.ISupportInitialize)nud_czasrejestracjirekordow).EndInit();
			grpb_gprs.ResumeLayout(false);
			grpb_gprs.PerformLayout();
			tbp_entries.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			tbc_properties.ResumeLayout(false);
			gpsStatusTabPage.ResumeLayout(false);
			gpsStatusGroup.ResumeLayout(false);
			gpsStatusGroup.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
