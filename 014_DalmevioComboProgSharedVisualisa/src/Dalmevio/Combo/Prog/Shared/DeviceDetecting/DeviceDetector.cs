using System;

using System.Collections.Generic;
using Dalmevio.Combo.Prog.Shared.Communications;
using Dalmevio.Combo.Prog.Shared.Devices;
using log4net;
using Dalmevio.Combo.Prog.Shared.Visualisation;
using Dalmevio.Combo.Prog.Shared.Utils;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Dalmevio.Combo.Prog.Shared.DeviceDetecting
{
    public class DeviceDetector
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceDetector));

        protected static List<Type> serialdevices = null;

        private static object sync = new object();

        private static bool stopNow = false;

        public static bool StopNow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return stopNow;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopDetecting()
        {
            stopNow = true;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void InitSerialDevices()
        {
            serialdevices = DeviceManager.instance().GetDeviceTypeList();
        }

        // Never call this in the UI-Thread !
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Device DetectDevice(Communication c)
        {
            Device device = null;

            log.Debug("Start detecting Combo programm with the new search algorithm");
            ComboTimer.Start(ComboTimerTaskManager.DetectDeviceMethodTask);

            bool continueSearch = true;

            try
            {
                if (c.GetType().Equals(typeof(SerialCommunication)))
                {
                    device = CheckUnknownDevice(c, 115200, true, out continueSearch);

                    if (null != device)
                    {
                        return device;
                    }

                    if (stopNow)
                    {
                        c.Close();
                        return null;
                    }

                    device = CheckUnknownDevice(c, 1200, false, out continueSearch);
                    
                    if (false == continueSearch)
                    {
                        DetectDeviceForm.StopNow();

                        return device;
                    }

                    if (null != device)
                    {
                        return device;
                    }
                    
                    return null;
                }
                else if (c.GetType().Equals(typeof(TCPIPComunication)))
                {
                    device = CheckUnknownDevice(c, 0, false, out continueSearch);
                    if (false == continueSearch)
                    {
                        DetectDeviceForm.StopNow();

                        return device;
                    }

                    if (null != device)
                    {
                        return device;
                    }

                    return null;
                }
            }
            finally
            {
                log.Debug("End detecting Combo programm. Needed time (ms) = " + ComboTimer.Stop(ComboTimerTaskManager.DetectDeviceMethodTask).ToString());
                ComboTimer.Stop(ComboTimerTaskManager.DetectingTask);
                ComboTimer.Stop(ComboTimerTaskManager.LoadingDataTask);
                ComboTimer.Start(ComboTimerTaskManager.LoadingDataTask);
            }

            return device;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Device CheckUnknownDevice(Communication c, int baudRate, bool noMessage, out bool continueSearch)
        {
            log.Debug("Start testing a firmware version of an unknown device in method: CheckUnknownDevice");
            ComboTimer.Start(ComboTimerTaskManager.CheckUnknownDeviceTask);

            UnknownDevice unknown = null;
            continueSearch = true;
            stopNow = false;

            try
            {
                Device result = null;
                unknown = new UnknownDevice(-1, c);

                // bei com muss der Baudrate gesetzt werden und der port geöffnet werden
                if (c is SerialCommunication && c.IsOpen())
                {
                    c.Close();

                    ((SerialCommunication)c).BaudRate = baudRate;

                    c.Open();
                }

                if (stopNow)
                {
                    c.Close();
                    return null;
                }

                DeviceVersionData version = null;

                for (int i = 0; (i < 3) && ((version == null) || (version.GetHardwareVersion() == 0)); i++)
                {
                    try
                    {
                        if (i > 0 && baudRate == 115200 && !stopNow)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                        
                        if(stopNow)
                        {
                            c.Close();
                            return null;
                        }

                        version = unknown.ReadVersion();
                    }
                    catch
                    {
                        version = null;
                    }
                }

                if (stopNow)
                {
                    c.Close();
                    return null;
                }

                if (null == version)
                {
                    return result;
                }

                int hardwareType = Convert.ToInt32(version.GetShortDeviceVersionData().HardwareVersion);
                int softwareType = Convert.ToInt32(version.GetShortDeviceVersionData().SoftwareType);
                Type t = DeviceManager.instance().GetDeviceTypeByNumbers(hardwareType, softwareType);
                if (null == t)
                {
                    if (stopNow)
                    {
                        c.Close();
                        return null;
                    }
                    
                    string message = DbTranslator.Translate("T-bad_hardware_version", null, null) +
                        " HW: " + (Convert.ToDecimal(hardwareType / 100d)).ToString("F02").Replace(',', '.') +
                        " / SW: " + (Convert.ToDecimal(softwareType / 100d)).ToString("F02").Replace(',', '.')
                        + " / SN: " + version.SerialNumber.ToString();

                    DeviceManager.instance().LogMessage(message);
                    DeviceManager.instance().LogError(new Exception(message));

                    DetectDeviceForm.StopNow();
                    
                    c.Close();
                }
                else
                {
                    if (stopNow)
                    {
                        c.Close();
                        return null;
                    }

                    object[] constructorParameterArray = { -1, c };
                    Device dev = (Device)System.Activator.CreateInstance(t, constructorParameterArray);

                    result = CheckDevice(dev) ? dev : null;
                    if (null != result)
                    {
                        if (stopNow)
                        {
                            c.Close();
                            return null;
                        }
                        return result;
                    }
                    else if (!noMessage)
                    {
                        continueSearch = (System.Windows.Forms.DialogResult.Yes ==
                            DeviceManager.instance().AskYesNoQuestion("T-no_combo_connected"));
                    }
                }
            }
            catch (Exception)
            {
                if (!noMessage)
                {
                    continueSearch = (System.Windows.Forms.DialogResult.Yes ==
                        DeviceManager.instance().AskYesNoQuestion("T-no_combo_connected"));
                }
            }
            finally
            {
                unknown.Dispose();

                log.Debug("End testing a firmware version of an unknown device in method: CheckUnknownDevice. Needed time (ms) = " +
                    ComboTimer.Stop(ComboTimerTaskManager.CheckUnknownDeviceTask).ToString());
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckDevice(Device dev)
        {
            try
            {
                return dev.IsReady();
            }
            catch (System.UnauthorizedAccessException e)
            {
                DeviceManager.instance().LogError(e);
            }
            catch (DeviceTypeException)
            {
                return false;
            }
            catch (System.IO.IOException ex)
            {
                if (dev.Communication is SerialCommunication)
                {
                    System.Windows.Forms.MessageBox.Show(DbTranslator.Translate("T-port_closed_suddenly", null, null) +
                        ((SerialCommunication)dev.Communication).PortName);
                }

                DetectDeviceForm.StopNow();

                log.Error(ex.Message, ex);
            }
            catch (InvalidProgramException ex)
            {
                log.Error(ex);
                DetectDeviceForm.StopNow();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenFile(string fileName)
        {
            try
            {
                FileSerializer ser = new FileSerializer();
                object deviceobj = (object)Dalmevio.Combo.Prog.XmlData.DeviceData.OpenFile(fileName) ?? ser.Deserialize(fileName);
                DeviceImageData chartdata = new DeviceImageData();
                IDeviceForm form = null;
                if (deviceobj is DeviceChartData)
                {
                    chartdata.DeviceChartData = (DeviceChartData)deviceobj;
                    FuelChartFrame chartForm = new FuelChartFrame();
                    chartForm.OpenImage(chartdata);
                    DeviceManager.instance().CurrentWindow = chartForm;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                }
                else if (deviceobj is DeviceImageData)
                {
                    chartdata = (DeviceImageData)deviceobj;
                    if (null == chartdata.ShortDeviceVersion)
                    {
                        ChooseComboForm chooseCombo = new ChooseComboForm();
                        if (System.Windows.Forms.DialogResult.OK == chooseCombo.ShowDialog())
                        {
                            chartdata.ShortDeviceVersion = chooseCombo.ShortDeviceVersion;
                        }
                        else
                        {
                            return;
                        }
                    }
                    form = DeviceManager.instance().GetDeviceForm(DeviceManager.instance().GetDeviceTypeByNumbers(chartdata.ShortDeviceVersion.HardwareVersion, chartdata.ShortDeviceVersion.SoftwareType));
                    if (null == form)
                    {
                        return;
                    }
                    
                    DeviceManager.instance().CurrentWindow = form;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                    DeviceManager.instance().CurrentWindow.OpenImage(chartdata);
                }
                else if (deviceobj is Dalmevio.Combo.Prog.XmlData.Combo3.Combo3DeviceData)
                {
                    Combo3Frame chartForm = new Combo3Frame();
                    chartForm.OpenImage((Dalmevio.Combo.Prog.XmlData.Combo3.Combo3DeviceData)deviceobj);
                    if (null == chartForm)
                    {
                        return;
                    }
                    DeviceManager.instance().CurrentWindow = chartForm;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                }
                else if (deviceobj is Dalmevio.Combo.Prog.XmlData.ComboMini.ComboMiniDeviceData)
                {
                    ComboMiniFrame chartForm = new ComboMiniFrame();
                    chartForm.OpenImage((Dalmevio.Combo.Prog.XmlData.ComboMini.ComboMiniDeviceData)deviceobj);
                    if (null == chartForm)
                    {
                        return;
                    }
                    DeviceManager.instance().CurrentWindow = chartForm;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                }
                // CanCombo
                else if (deviceobj is Dalmevio.Combo.Prog.XmlData.ComboCan.ComboCanDeviceData)
                {
                    ComboCanFrame chartForm = new ComboCanFrame();
                    chartForm.OpenImage((Dalmevio.Combo.Prog.XmlData.ComboCan.ComboCanDeviceData)deviceobj);
                    if (null == chartForm)
                    {
                        return;
                    }
                    DeviceManager.instance().CurrentWindow = chartForm;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                }
                // ComboISR
                else if (deviceobj is Dalmevio.Combo.Prog.XmlData.ComboISRMotor.ComboISRMotorDeviceData)
                {
                    ComboISRMotorFrame chartForm = new ComboISRMotorFrame();
                    chartForm.DeviceManagerInstance = DeviceManager.instance();
                    chartForm.OpenImage((Dalmevio.Combo.Prog.XmlData.ComboISRMotor.ComboISRMotorDeviceData)deviceobj);
                    if (null == chartForm)
                    {
                        return;
                    }
                    DeviceManager.instance().CurrentWindow = chartForm;
                    DeviceManager.instance().DeviceDetectorForm.Visible = false;
                }
                else
                    throw new Exception("Wrong data in file, type is not supported");
            }
            catch (Exception ex)
            {
                DeviceManager.instance().CurrentWindow = null;
                DeviceManager.instance().DeviceDetectorForm.Visible = true;
                DeviceManager.instance().LogError(ex);
            }
        }
    }
}
