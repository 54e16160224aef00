/*
 * Copies a ComboCanDeviceData object into the ComboCanFrame controls: communication and GSM
 * settings, status counters, input-signal options, and general configuration including the EDW
 * alarm setup. Each Init method skips its copying when the data, or the section it tests, is null,
 * so earlier control values stay in place. InitConfiguration also shows or hides advanced controls
 * by user role and device software type. It then turns stored numbers into control units and list
 * indices through the small helpers at the end. The keyboard, charger and access-beep boxes are
 * written by both InitCommunication and InitConfiguration from the same ConfigData fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Combo.Prog.Shared.Configuration;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.XmlData.ComboCan;
using ZedGraph;
using Dalmevio.Combo.Prog.XmlData;
namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
	public partial class ComboCanFrame : ComboBaseForm, ICanFuelControlMediator, ICanEdwControlMediator, ICardReaderControlMediator
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitCommunication(ComboCanDeviceData data)
		{
			bool flag = data == null;
			if (!flag)
			{
				bool flag2 = data.CommunicationData == null;
				if (!flag2)
				{
					ComboCanCommunicationData communicationData = data.CommunicationData;
					this.chb_allow_gprs.Checked = !data.GsmData.GPRSOff;
					this.chb_roaming_gprs.Checked = !data.GsmData.GPRSNoRoaming;
					this.chb_continous_gprs.Checked = data.GsmData.GPRSContinuous;
					this.chb_enableGsm.Checked = !data.GsmData.GSMOff;
					this.chb_roamingGsm.Checked = !data.GsmData.GSMNoRoaming;
					this.chb_powerGsm.Checked = data.GsmData.GSMIDLE;
					this.chb_keyboard.Checked = data.ConfigData.Keyboard;
					this.chb_charger.Checked = data.ConfigData.Charger;
					this.chb_accessBeep.Checked = data.ConfigData.AccessBeep;
					// The fixed server becomes "ip:port" unless both parts are empty, when the box
					// is cleared. With only the port empty it still shows the IP with a trailing
					// colon.
					this.txb_apn_fixedipport.Text = ((string.IsNullOrEmpty(communicationData.GPRSFixServerIP) && string.IsNullOrEmpty(communicationData.GPRSFixServerPort)) ? string.Empty : (communicationData.GPRSFixServerIP + ":" + communicationData.GPRSFixServerPort));
					this.txb_apn_name.Text = communicationData.APN;
					// The main server is always joined, unlike the fixed and alternate servers, so
					// two empty parts give just ":".
					this.txb_apn_ipport.Text = communicationData.GPRSServerIP + ":" + communicationData.GPRSServerPort;
					this.txb_apn_telephone.Text = communicationData.ServerPhone;
					this.txb_apn_password.Text = communicationData.APNPasswd;
					this.txb_apn_user.Text = communicationData.APNUser;
					this.txb_device_password.Text = communicationData.AccessCode;
					this.txb_apn_ipport_second.Text = ((string.IsNullOrEmpty(communicationData.GPRSServerIPAlt) && string.IsNullOrEmpty(communicationData.GPRSServerPortAlt)) ? string.Empty : (communicationData.GPRSServerIPAlt + ":" + communicationData.GPRSServerPortAlt));
					// Numeric boxes are filled through the base helper with a message string
					// rather than by assigning Value, which for a NumericUpDown throws
					// ArgumentOutOfRangeException outside Minimum to Maximum.
					base.trySetNumericUpDownValue(this.nud_smsspace, (decimal)communicationData.SMSRepeatTime, DbTranslator.Translate("Wymuszony \"odstęp czasu\" 80 [s] - (zalecany kolmunikatów SMS)", null, null));
					this.tb_gsmSmsNumbers.Text = data.CommunicationData.GSMSMSnumbers;
					this.tb_gsmPin.Text = data.CommunicationData.GSMPIN;
					this.tb_BlueToothPin.Text = data.CommunicationData.BTPin;
					this.tb_BlueToothName.Text = data.CommunicationData.BTName;
					// Bluetooth is stored as an off flag, so BTOff true leaves chbBlueTooth
					// unchecked.
					this.chbBlueTooth.Checked = !data.ConfigData.BTOff;
					this.tb_gsmNumbers0.Text = data.CommunicationData.GSMNumbers0;
					this.tb_gsmNumbers1.Text = data.CommunicationData.GSMNumbers1;
					this.tb_gsmNumbers2.Text = data.CommunicationData.GSMNumbers2;
					this.tb_gsmNumbers3.Text = data.CommunicationData.GSMNumbers3;
					this.tb_phone1.Text = data.CommunicationData.Phone1;
					this.tb_phone2.Text = data.CommunicationData.Phone2;
					this.tb_phone3.Text = data.CommunicationData.Phone3;
					this.tb_phone4.Text = data.CommunicationData.Phone4;
					this.tb_phone5.Text = data.CommunicationData.Phone5;
					// Only the first four phone numbers have an SMS checkbox; Phone5 is shown as a
					// number alone.
					this.chbPhone1.Checked = data.CommunicationData.Phone1SMS;
					this.chbPhone2.Checked = data.CommunicationData.Phone2SMS;
					this.chbPhone3.Checked = data.CommunicationData.Phone3SMS;
					this.chbPhone4.Checked = data.CommunicationData.Phone4SMS;
					this.chb_roamingSMS.Checked = data.CommunicationData.RoamingSMS;
					this.chb_voice.Checked = data.GsmData.VoiceON;
					this.chbAcceptAllIncomingCalls.Checked = data.GsmData.AcceptAllIncomingCalls;
					this.tb_HomeNetworkCode.Text = data.CommunicationData.CountryMCC;
					base.trySetNumericUpDownValue(this.nud_HomeNetwork, data.CommunicationData.RoamingSmsTime, ComboDeviceMessage.Instance.OutOfBoundsException);
					this.cb_HomeNetwork.Checked = data.GsmData.SMSOnRoaming;
				}
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitStatus(ComboCanDeviceData data)
		{
			bool flag = data == null;
			if (!flag)
			{
				bool flag2 = data.StatusData == null;
				if (!flag2)
				{
					ComboCanStatusData statusData = data.StatusData;
					this.chb_pomiarciagly.Checked = statusData.ContinousFuelMeasureFlag;
					this.InitStatusAsync(data);
					this.txb_liczbazalaczenurzadzenia.Text = statusData.StartCount.ToString();
					this.txb_datainstalacji.Text = statusData.InstallDate.ToString();
					// The flag starts true and is passed by ref to Util.GetWorkingTime, which may
					// change it. Its final value picks which label text describes the working-time
					// box.
					bool flag3 = true;
					this.txb_czaspracyurzadzenia.Text = Util.GetWorkingTime(statusData.WorkingTime, ref flag3);
					bool flag4 = flag3;
					if (flag4)
					{
						this.workingTimeLabel.Text = "Roboczogodziny";
					}
					else
					{
						this.workingTimeLabel.Text = "Czas pracy";
					}
				}
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitWejscia(ComboCanDeviceData data)
		{
			bool flag = data == null;
			if (!flag)
			{
				ComboCanEntriesData entriesData = data.EntriesData;
				bool flag2 = entriesData == null;
				if (!flag2)
				{
					this.chb_wejscieniskiegozasilania.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_LowPower, EntryStateEnum.SigOn);
					this.chb_webateria.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_InternalBattery, EntryStateEnum.SigOn);
					this.chb_weedw.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_EDW, EntryStateEnum.SigOn);
					this.chb_wesilnik.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_Engine, EntryStateEnum.SigOn);
					this.chb_odwrocweniskiegozasilania.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_LowPower, EntryStateEnum.SigOff);
					this.chb_odwrocwebateria.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_InternalBattery, EntryStateEnum.SigOff);
					this.chb_odwrocwesilnik.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_Engine, EntryStateEnum.SigOff);
					this.chb_odwrocwesyrena.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_Siren, EntryStateEnum.SigOff);
					this.chb_ti_niskiezasilanie.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_LowPower, EntryStateEnum.TimerOn);
					this.chb_ti_webateria.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_InternalBattery, EntryStateEnum.TimerOn);
					this.chb_ti_wesilnik.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_Engine, EntryStateEnum.TimerOn);
					this.chb_ti_wesyrena.Checked = ComboCanEntriesData.Get(entriesData.ConfigSignals_Siren, EntryStateEnum.TimerOn);
					// XOR with true negates, so each alarm box shows the opposite of the Alarm
					// state; a signal with Alarm set leaves its box unchecked.
					this.chb_alarmweniskiegozasilania.Checked = (ComboCanEntriesData.Get(entriesData.ConfigSignals_LowPower, EntryStateEnum.Alarm) ^ true);
					this.chb_alarmwebateria.Checked = (ComboCanEntriesData.Get(entriesData.ConfigSignals_InternalBattery, EntryStateEnum.Alarm) ^ true);
					this.chb_alarmwesilnik.Checked = (ComboCanEntriesData.Get(entriesData.ConfigSignals_Engine, EntryStateEnum.Alarm) ^ true);
					this.chb_alarmwesyrena.Checked = (ComboCanEntriesData.Get(entriesData.ConfigSignals_Siren, EntryStateEnum.Alarm) ^ true);
					// Stored wait values are multiplied by 100 before display, so
					// WaitSignals_Engine 5 shows as 500. The translated unit text is put in front
					// of each input's own message.
					string arg = DbTranslator.Translate("Wartość * 100ms", null, null);
					base.trySetNumericUpDownValue(this.nud_czasreakcjinawenapadowe, (decimal)(entriesData.WaitSignals_Attack * 100), arg + " - gotowość for luds");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinaweniskiezasilanie, (decimal)(entriesData.WaitSignals_LowPower * 100), arg + " - obniżenie napięcia zasilania");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinaweprzyciskutypujazdy, (decimal)(entriesData.WaitSignals_DriveTypeButton * 100), arg + " - kliknięcie decimal myszy");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinawebateria, (decimal)(entriesData.WaitSignals_InternalBattery * 100), arg + " - test akumfor luds baterii");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinaweedw, (decimal)(entriesData.WaitSignals_EDW * 100), arg + " - moduł edw");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinawesilnik, (decimal)(entriesData.WaitSignals_Engine * 100), arg + " - test alarmu for luds wibracyjnego");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinawestacyjka, (decimal)(entriesData.WaitSignals_Ignition * 100), arg + " - zapłon");
					base.trySetNumericUpDownValue(this.nud_czasreakcjinawesyrena, (decimal)(entriesData.WaitSignals_Siren * 100), arg + " - Syrena");
				}
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitConfiguration(ComboCanDeviceData data)
		{
			bool flag = ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Normal);
			if (flag)
			{
				// Software type 400 is checked only when a device is loaded. For a Normal user it
				// removes the communication tab, and only if the tab is still in the collection.
				bool flag2 = this.currentDevice != null && ((ComboCanDevice)this.currentDevice).DeviceVersionData.GetSoftwareType() == 400;
				if (flag2)
				{
					bool flag3 = this.tbc_properties.TabPages.Contains(this.tbp_comm);
					if (flag3)
					{
						this.tbc_properties.TabPages.Remove(this.tbp_comm);
					}
				}
				// Normal users get the short XML file filters, and every advanced group, menu item
				// and label below is set hidden. The device-data group is disabled for both roles.
				this.saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CanShortXmlSaveFilesExtensions;
				this.openImageFileDialog.Filter = ComboDeviceMessage.Instance.CanShortXmlOpenFilesExtensions;
				this.grp_zkonfiguacja.Visible = false;
				this.grp_zkomunikacja.Visible = false;
				this.grp_rstatuszaawansowane.Visible = false;
				Util.EnableSubControls(this.grp_zdaneurzadzenia, false);
				this.grp_gps_status.Visible = false;
				this.cmb_servertype.Enabled = false;
				this.grp_danerozszerzoneZb1.Visible = false;
				this.grp_daneRozszerzoneUrzadzenia.Visible = false;
				this.saveIntoDeviceToolStripMenuItem.Visible = false;
				this.superTiltControl.tiltAdvancedGroup.Visible = false;
				this.nud_punktdetekcjizasilaniarezerwowego.Visible = (this.lblPunktDetekcjiZasilaniaRezerwowego.Visible = (this.lblVoltagePunktDetekcjiZasialaniaRezerwowego.Visible = false));
				this.grpGsmGprsConfig.Visible = false;
				this.grp_advancedEntries.Visible = false;
				this.chb_accessBeep.Visible = false;
			}
			else
			{
				bool flag4 = ComboProgConfiguration.CheckUserRole(ComboProgConfiguration.UserRoleType.Technician);
				if (flag4)
				{
					// For a Technician, software type 400 keeps the tab but disables the device
					// password and GSM PIN boxes.
					bool flag5 = this.currentDevice != null && ((ComboCanDevice)this.currentDevice).DeviceVersionData.GetSoftwareType() == 400;
					if (flag5)
					{
						this.txb_device_password.Enabled = false;
						this.tb_gsmPin.Enabled = false;
					}
					this.saveImageFileDialog.Filter = ComboDeviceMessage.Instance.CanXmlSaveFilesExtensions;
					this.openImageFileDialog.Filter = ComboDeviceMessage.Instance.CanXmlOpenFilesExtensions;
					this.grp_zkonfiguacja.Visible = true;
					this.grp_zkomunikacja.Visible = true;
					this.grp_rstatuszaawansowane.Visible = true;
					Util.EnableSubControls(this.grp_zdaneurzadzenia, false);
					this.grp_gps_status.Visible = true;
					this.cmb_servertype.Enabled = true;
					this.grp_danerozszerzoneZb1.Visible = true;
					this.grp_daneRozszerzoneUrzadzenia.Visible = true;
					this.saveIntoDeviceToolStripMenuItem.Visible = true;
					this.superTiltControl.tiltAdvancedGroup.Visible = true;
					// The chained assignment gives the numeric box and both of its labels the same
					// visibility.
					this.nud_punktdetekcjizasilaniarezerwowego.Visible = (this.lblPunktDetekcjiZasilaniaRezerwowego.Visible = (this.lblVoltagePunktDetekcjiZasialaniaRezerwowego.Visible = true));
					this.grpGsmGprsConfig.Visible = true;
					this.grp_advancedEntries.Visible = true;
					this.chb_accessBeep.Visible = true;
				}
			}
			bool flag6 = data == null || data.CommunicationData == null;
			if (!flag6)
			{
				ComboCanConfigData configData = data.ConfigData;
                this.cardReaderControl.HidePrivatePosition = configData.RideHidedPosition;
				// Time values are divided by 60 and truncated by the int cast, so GPSTimeToStandby
				// 150 shows 2. RecorderTime and RoamingRecorderTime are shown undivided.
				base.trySetNumericUpDownValue(this.nud_gps_sleep, (decimal)(int)(configData.GPSTimeToStandby / 60.0), ComboDeviceMessage.Instance.OutOfBoundsException);
				// BatteryLow is divided by 1000, so 11500 shows 11.5. The engine levels below are
				// divided by 100, so 1320 shows 13.2.
				base.trySetNumericUpDownValue(this.nud_punktdetekcjizasilaniarezerwowego, new decimal(configData.BatteryLow / 1000.0), ComboDeviceMessage.Instance.OutOfBoundsException);
				base.trySetNumericUpDownValue(this.nud_czasrejstracjibezzaplonu, (decimal)(int)(configData.RecorderStandbyTime / 60.0), DbTranslator.Translate("Wymaganie dotyczy wszystkich oznaczeń urządzenia.", null, null));
				base.trySetNumericUpDownValue(this.nud_czasrejestracjirekordow, (decimal)configData.RecorderTime, DbTranslator.Translate("Poniższy parametr określa czas co jaki urządzenie będzie zapisywało rekord przebiegu. Prog d np. 60sek - co każdą minutę przebiegu do pamięci będzie" +
                    " zapisywany rekord, przykładowy parametr 20 w praktyce określa zapis rekordów co 20x60sek=1200sek=20min", null, null));
				base.trySetNumericUpDownValue(this.nud_engine12V, new decimal(configData.EngineLevel12V / 100.0), ComboDeviceMessage.Instance.OutOfBoundsException);
				base.trySetNumericUpDownValue(this.nud_engine24V, new decimal(configData.EngineLevel24V / 100.0), ComboDeviceMessage.Instance.OutOfBoundsException);
				base.trySetNumericUpDownValue(this.nud_czasrejestracjiroamingbezzaplonu, (decimal)(int)(configData.RoamingStandbyTime / 60.0), null);
				base.trySetNumericUpDownValue(this.nud_czasrejestracjiroaming, (decimal)configData.RoamingRecorderTime, null);
				this.chb_superTilt.Checked = data.AccelerationData.AccidentDetect;
				this.chb_czujnikholowania.Checked = data.AccelerationData.TrailDetect;
				base.trySetNumericUpDownValue(this.nud_makspred, (decimal)configData.MaxSpeed, ComboDeviceMessage.Instance.OutOfBoundsException);
				// The trimmed EDW type, as SaveEDW writes it, decides how the EDW controls are set. Types
				// CAN, H, L and CHL enable EDW, None disables it, and any other value also disables it.
				string edwType = configData.EDWType.Trim();
				// H and L take identical steps and differ only inside getEdwImpulsIndex. CHL fixes
				// the impulse index at 6 and leaves the time list as it was.
				if (!(edwType == "CAN"))
				{
					if (!(edwType == "CHL"))
					{
						if (!(edwType == "None"))
						{
							if (!(edwType == "L"))
							{
								if (!(edwType == "H"))
								{
									this.edwEnabled.Checked = false;
								}
								else
								{
									this.edwEnabled.Checked = true;
									this.edwHL.Checked = true;
                                    // The time index comes from EDWTime in steps of 50, and the
                                    // impulse index from the trimmed type together with EDWWhen.
                                    this.edwTimeHL.SelectedIndex = this.getEdwTimeHLSelectedIndex(configData.EDWTime);
									this.edwImpulsCombo.SelectedIndex = this.getEdwImpulsIndex(configData.EDWType.Trim(), configData.EDWWhen.Trim());
								}
							}
							else
							{
								this.edwEnabled.Checked = true;
								this.edwHL.Checked = true;
								this.edwTimeHL.SelectedIndex = this.getEdwTimeHLSelectedIndex(configData.EDWTime);
								this.edwImpulsCombo.SelectedIndex = this.getEdwImpulsIndex(configData.EDWType.Trim(), configData.EDWWhen.Trim());
							}
						}
						else
						{
							this.edwEnabled.Checked = false;
						}
					}
					else
					{
						this.edwEnabled.Checked = true;
						this.edwHL.Checked = true;
						this.edwImpulsCombo.SelectedIndex = 6;
					}
				}
				else
				{
					// For type CAN, an empty car name means a generic mode chosen from EDWCarType.
					// Otherwise the name is matched against the car list.
					bool flag7 = string.IsNullOrEmpty(configData.EDWCarName);
					if (flag7)
					{
						this.edwEnabled.Checked = true;
						this.edwHL.Checked = true;
						this.edw.Enabled = true;
						// EDWCarType picks the impulse entry: "3", "4" and "11" give 7, 8 and 9.
						// Any other integer gives -1, which clears the combo selection.
						this.edwImpulsCombo.SelectedIndex = this.getImpulsLostIndex(configData.EDWCarType);
						this.edwTimeHL.SelectedIndex = this.getEdwTimeHLSelectedIndex(configData.EDWTime);
					}
					else
					{
						this.edwEnabled.Checked = true;
						this.edwCar.Checked = true;
						List<ComboCarData>.Enumerator carEnumerator = ComboCarData.XmlCarData.GetEnumerator();
						while (carEnumerator.MoveNext())
						{
							ComboCarData comboCarData = carEnumerator.Current;
							// Each car's ToString is passed through ASCII, which turns any
							// non-ASCII character into '?'. The unknown-car symbol is then removed
							// and both sides are lowercased. A partial match counts, so "ab"
							// matches any car whose text contains "ab".
							bool flag8 = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(comboCarData.ToString())).Replace(ComboCarData.UnknownCarSymbol, string.Empty).ToLower().Contains(configData.EDWCarName.ToLower());
							checked
							{
								if (flag8)
								{
									// Marque and model are selected only if the combo boxes
									// already hold those items; otherwise that box keeps its
									// current selection.
									bool flag9 = this.edwCarMarque.Items.Contains(comboCarData.CarMarque);
									if (flag9)
									{
										this.edwCarMarque.SelectedIndex = this.edwCarMarque.Items.IndexOf(comboCarData.CarMarque);
									}
									bool flag10 = this.edwCarModel.Items.Contains(comboCarData.CarModel);
									if (flag10)
									{
										this.edwCarModel.SelectedIndex = this.edwCarModel.Items.IndexOf(comboCarData.CarModel);
									}
									// The loop stops at the first match, so list order decides
									// between several cars whose text contains the name. With no
									// match, neither box changes.
									break;
								}
							}
						}
					}
				}

				// InitCommunication already set these three boxes from the same fields.
				this.chb_keyboard.Checked = data.ConfigData.Keyboard;
				this.chb_charger.Checked = data.ConfigData.Charger;
				this.chb_accessBeep.Checked = data.ConfigData.AccessBeep;
                base.trySetNumericUpDownValue(this.nud_minSignalLevel, data.ConfigData.MinSignalLevel, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_micGain, data.ConfigData.MicGain, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_micAttenuation, data.ConfigData.MicAttenuation, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_loudGain, data.ConfigData.LoudGain, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_lspkAttn, data.ConfigData.LspkAttn, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_ringToneVolume, data.ConfigData.RingToneVolume, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_ringToneType, data.ConfigData.RingToneType, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_logisticSize, data.ConfigData.LogisticSize, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_turnDetectAngle, data.ConfigData.TurnDetectAngle, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_turnDetectTime, data.ConfigData.TurnDetectTime, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_lostFixes, data.ConfigData.LostFixes, ComboDeviceMessage.Instance.OutOfBoundsException);
                base.trySetNumericUpDownValue(this.nud_ackTime, data.ConfigData.AckTime, ComboDeviceMessage.Instance.OutOfBoundsException);
				base.trySetNumericUpDownValue(this.nud_maxVoiceDuration, data.ConfigData.MaxVoiceDuration, ComboDeviceMessage.Instance.OutOfBoundsException);

				this.tb_smartLockDisable.Text = data.ConfigData.SmartLockDisable;
				this.tb_smartLockEnable.Text = data.ConfigData.SmartLockEnable;

				// ComboTerm maps Disabled, Basic and Extended to indices 0, 1 and 2. Any other
				// value leaves the current index untouched.
				bool flag11 = data.ConfigData.ComboTerm == ComboTermDescriptor.ComboTermDisabled;
				if (flag11)
				{
					this.comboTerm.SelectedIndex = 0;
				}
				else
				{
					bool flag12 = data.ConfigData.ComboTerm == ComboTermDescriptor.ComboTermBasic;
					if (flag12)
					{
						this.comboTerm.SelectedIndex = 1;
					}
					else
					{
						bool flag13 = data.ConfigData.ComboTerm == ComboTermDescriptor.ComboTermExtended;
						if (flag13)
						{
							this.comboTerm.SelectedIndex = 2;
						}
					}
				}
				// Any index above 0, including one left from an earlier load, checks the
				// temperature box. This method never unchecks it.
				bool flag14 = this.comboTerm.SelectedIndex > 0;
				if (flag14)
				{
					this.chb_temperature.Checked = true;
				}
				this.comboTurnDetect.Checked = data.ConfigData.ComboTurnDetection;
				// Rotate type maps Disabled, IntegralRelative and DifferentialRelative to 0, 1 and
				// 2. Other values keep the current index.
				bool flag15 = data.ConfigData.ComboRotateType == ComboRotateType.Disabled;
				if (flag15)
				{
					this.comboRotateType.SelectedIndex = 0;
				}
				else
				{
					bool flag16 = data.ConfigData.ComboRotateType == ComboRotateType.IntegralRelative;
					if (flag16)
					{
						this.comboRotateType.SelectedIndex = 1;
					}
					else
					{
						bool flag17 = data.ConfigData.ComboRotateType == ComboRotateType.DifferentialRelative;
						if (flag17)
						{
							this.comboRotateType.SelectedIndex = 2;
						}
					}
				}
				this.comboFindFix.Checked = data.ConfigData.ComboFindFix;
				this.cardReaderControl.CardCfg = data.ConfigData.CardCfg;
				this.cardReaderControl.TachographIP = data.CommunicationData.TachographIP;
				this.cardReaderControl.TachographPort = data.CommunicationData.TachographPort;
				this.cardReaderControl.TachographPrefix = data.CommunicationData.TachographPrefix;
				// needSaveEdw is reset only after all EDW controls above have been assigned, so
				// the load always ends with it false.
				this.needSaveEdw = false;
				// The handler is detached so that setting Checked here does not run
				// chb_enableExtendedRecord_CheckedChanged, then attached again. Only ExtendRecord
				// equal to 1 checks the box.
				this.chb_enableExtendedRecord.CheckedChanged -= this.chb_enableExtendedRecord_CheckedChanged;
				this.chb_enableExtendedRecord.Checked = (data.ConfigData.ExtendRecord == 1);
				this.chb_enableExtendedRecord.CheckedChanged += this.chb_enableExtendedRecord_CheckedChanged;
				// This method only calls EnableAnalogFuel and never reverses it, so a Disabled
				// source leaves the analog fuel controls as they were.
				bool flag18 = data.ConfigData.ComboFuel1DataSource != ComboFuelDataSourceDescriptor.Disabled;
				if (flag18)
				{
					this.EnableAnalogFuel();
				}
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int getImpulsLostIndex(string p)
		{
			bool flag = p != null;
			checked
			{
				int result;
				if (flag)
				{
					int num = int.Parse(p.ToLower());
					int num2 = num;
					if (num2 != 3)
					{
						if (num2 != 4)
						{
							if (num2 != 11)
							{
								result = -1;
							}
							else
							{
								result = 9;
							}
						}
						else
						{
							result = 8;
						}
					}
					else
					{
						result = 7;
					}
				}
				else
				{
					result = 7;
				}
				return result;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ComboCarData GetCurrentComboCarData(string marque, string model)
		{
			checked
			{
				List<ComboCarData>.Enumerator enumerator = ComboCarData.XmlCarData.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ComboCarData comboCarData = enumerator.Current;
					bool flag = comboCarData.CarMarque == marque && comboCarData.CarModel == model;
					if (flag)
					{
						return comboCarData;
					}
				}
				return null;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int getEdwTimeHLSelectedIndex(int p)
		{
			bool flag = p > 60000;
			checked
			{
				if (flag)
				{
					p = 60000;
				}
				p /= 50;
				p--;
				bool flag2 = p < 0;
				if (flag2)
				{
					p = 0;
				}
				return p;
			}
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private int getEdwImpulsIndex(string p, string p_2)
		{
			bool flag = p == EdwType.H.ToString();
			checked
			{
				int result;
				if (flag)
				{
					bool flag2 = p_2.ToLower() == "alarm edw on alarm";
					if (flag2)
					{
						result = 0;
					}
					else
					{
						bool flag3 = p_2.ToLower() == "alarm edw on unlocked";
						if (flag3)
						{
							result = 4;
						}
						else
						{
							result = 2;
						}
					}
				}
				else
				{
					bool flag4 = p == EdwType.L.ToString();
					if (flag4)
					{
						bool flag5 = p_2.ToLower() == "alarm edw on alarm";
						if (flag5)
						{
							result = 1;
						}
						else
						{
							bool flag6 = p_2.ToLower() == "alarm edw on unlocked";
							if (flag6)
							{
								result = 5;
							}
							else
							{
								result = 3;
							}
						}
					}
					else
					{
						result = -1;
					}
				}
				return result;
			}
		}
	}
}
