using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Group of labelled read-only fields, one per line.</summary>
    public class StatusFieldsGroup : GroupBox
    {
        protected TextBox AddField(string caption, int line)
        {
            Controls.Add(new Label { Location = new Point(8, 22 + line * 26), Size = new Size(120, 20), Text = DbTranslator.Translate(caption) });
            TextBox box = new TextBox { Location = new Point(132, 20 + line * 26), Size = new Size(140, 20), ReadOnly = true };
            Controls.Add(box);
            return box;
        }
    }

    /// <summary>GPS status of the device, shown from the GpsStatus of a status read.</summary>
    public class GpsControl : StatusFieldsGroup
    {
        private readonly TextBox txb_fix, txb_latitude, txb_longitude, txb_satellites, txb_speed;

        public GpsControl()
        {
            Text = "GPS";
            txb_fix = AddField("Pozycja ustalona", 0);
            txb_latitude = AddField("Szerokość", 1);
            txb_longitude = AddField("Długość", 2);
            txb_satellites = AddField("Satelity", 3);
            txb_speed = AddField("Prędkość", 4);
        }

        public void InitGPS(object data)
        {
            DeviceData.DeviceData d = data as DeviceData.DeviceData;
            XmlData.ComboMini.ComboMiniDeviceData mini = data as XmlData.ComboMini.ComboMiniDeviceData;
            GpsStatusData gps = d != null ? d.GpsStatus : data is XmlData.Combo3.Combo3DeviceData ? ((XmlData.Combo3.Combo3DeviceData)data).GpsStatus : mini != null ? mini.GpsStatus : data is XmlData.ComboCan.ComboCanDeviceData ? ((XmlData.ComboCan.ComboCanDeviceData)data).GpsStatus : null;
            if (gps == null)
            {
                return;
            }
            txb_fix.Text = DbTranslator.Translate(gps.Fix ? "Tak" : "Nie");
            txb_latitude.Text = gps.Latitude.ToString("0.000000", CultureInfo.InvariantCulture);
            txb_longitude.Text = gps.Longitude.ToString("0.000000", CultureInfo.InvariantCulture);
            txb_satellites.Text = gps.Satellites.ToString();
            txb_speed.Text = gps.Speed.ToString("0.0", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>GSM status of the device, shown from the GsmStatus of a status read.</summary>
    public class GsmControl : StatusFieldsGroup
    {
        private readonly TextBox txb_registered, txb_operator, txb_signal;

        public GsmControl()
        {
            Text = "GSM";
            txb_registered = AddField("Zalogowany", 0);
            txb_operator = AddField("Operator", 1);
            txb_signal = AddField("Poziom sygnału", 2);
        }

        public void InitGSM(object data)
        {
            DeviceData.DeviceData d = data as DeviceData.DeviceData;
            XmlData.ComboMini.ComboMiniDeviceData mini = data as XmlData.ComboMini.ComboMiniDeviceData;
            GsmStatusData gsm = d != null ? d.GsmStatus : data is XmlData.Combo3.Combo3DeviceData ? ((XmlData.Combo3.Combo3DeviceData)data).GsmStatus : mini != null ? mini.GsmStatus : data is XmlData.ComboCan.ComboCanDeviceData ? ((XmlData.ComboCan.ComboCanDeviceData)data).GsmStatus : null;
            if (gsm == null)
            {
                return;
            }
            txb_registered.Text = DbTranslator.Translate(gsm.Registered ? "Tak" : "Nie");
            txb_operator.Text = gsm.Operator;
            txb_signal.Text = gsm.SignalLevel.ToString();
        }
    }
}
