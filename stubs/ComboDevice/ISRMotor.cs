// Stand-in for a ComboISRMotor device's own commands (ComboFrame ISR_*) and status blocks: its XML
// configuration is the bytes of the memory image (a 4-byte length at address 0, then the document),
// which this file can also store as a backup and restore, or clear (factory defaults). Status
// values come from the command line: --isr-state, --isr-errors, --isr-events, --isr-alerts (bit
// masks), --battery (mV), --in-voltage (mV), --temperature, --fuel1 (mV), --tilt x,y,z (mg),
// --rfid-last <key id>, --tacho-type <name>; the external controller's counters start at 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Dalmevio.Combo.Prog.Shared.Communications;

namespace Dalmevio.Stubs.ComboDevice
{
    public static partial class Program
    {
        static readonly bool isrRegistered = Register(ComboFrame.ISR_CONFIG_ACTION, IsrConfigAction) && Register(ComboFrame.ISR_TILT_ACTION, IsrTiltAction)
            && Register(ComboFrame.ISR_SMS, IsrSms) && Register(ComboFrame.ISR_TACHO, IsrTacho) && Register(ComboFrame.ISR_LAST_RFID, IsrLastRfid)
            && Register(ComboFrame.ISR_CONTROLLER, IsrController) && Register(ComboFrame.ISR_CUSTOM_COMMAND, IsrCustomCommand)
            && Register(ComboFrame.ISR_DEBUG, IsrDebug) && RegisterStatus(ComboFrame.STATUS_ISR, IsrStatus)
            && RegisterStatus(ComboFrame.STATUS_ISR_CONTROLLER, IsrControllerInfo) && RegisterStatus(ComboFrame.STATUS_ISR_ACCELERATION, IsrAcceleration);

        static byte[] isrBackup;
        static bool isrBlockade, isrDebug;
        static int isrDebugLine, isrControllerErrors = 2, isrControllerUptime = 1200, isrControllerService = 300;
        static string isrControllerConfig = "machinenum=1";
        static readonly byte[] One = { 1 };

        static string Option(string key, string value)
        {
            string text;
            return options.TryGetValue(key, out text) ? text : value;
        }

        static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        static byte[] IsrConfigAction(byte[] data)
        {
            int length = 4 + BitConverter.ToInt32(memory, 0);
            switch (data[0])
            {
                case 0:
                    Array.Clear(memory, 0, Math.Min(length, memory.Length));
                    Say("isr defaults restored");
                    break;
                case 1:
                    options["isr-events"] = "0";
                    Say("isr registers reset");
                    break;
                case 2:
                    isrBackup = new byte[length];
                    Array.Copy(memory, isrBackup, length);
                    Say("isr configuration stored");
                    break;
                case 3:
                    if (isrBackup == null)
                        return null;
                    Array.Copy(isrBackup, memory, isrBackup.Length);
                    Say("isr configuration restored");
                    break;
                case 4:
                    Say("isr reset");
                    break;
                default:
                    return null;
            }
            return One;
        }

        static byte[] IsrTiltAction(byte[] data)
        {
            if (data[0] > 3)
                return null;
            if (data[0] >= 2)
                isrBlockade = data[0] == 2;
            Say(new[] { "tilt calibrated", "beeper test", "tilt blockade on", "tilt blockade off" }[data[0]]);
            return One;
        }

        static byte[] IsrSms(byte[] data)
        {
            Say("sms " + Encoding.UTF8.GetString(data));
            return One;
        }

        static byte[] IsrTacho(byte[] data)
        {
            if (data[0] == 0)
            {
                Say("tacho test");
                return Text("type=" + Option("tacho-type", "DTCO") + ";can=OK;d8=OK;expander=" + (options.ContainsKey("tacho-type") ? "1" : "0"));
            }
            string parameter = Encoding.UTF8.GetString(data, 2, data.Length - 2);
            Say("tacho command " + data[1] + " " + parameter);
            return Text("OK " + data[1] + (parameter.Length > 0 ? " " + parameter : ""));
        }

        static byte[] IsrLastRfid(byte[] data)
        {
            Say("last rfid");
            return Text(Option("rfid-last", ""));
        }

        static byte[] IsrController(byte[] data)
        {
            switch (data[0])
            {
                case 0:
                    isrControllerErrors = 0;
                    Say("controller errors cleared");
                    return One;
                case 1:
                    isrControllerUptime = 0;
                    Say("controller working time zeroed");
                    return One;
                case 2:
                    isrControllerService = 0;
                    Say("controller service time reset");
                    return One;
                case 3:
                    // The machine number is the controller's own.
                    isrControllerConfig = isrControllerConfig.Split(';')[0] + ";" + Encoding.UTF8.GetString(data, 1, data.Length - 1);
                    Say("controller config " + isrControllerConfig);
                    return One;
                case 4:
                    Say("controller config read");
                    return Text(isrControllerConfig);
            }
            return null;
        }

        static byte[] IsrCustomCommand(byte[] data)
        {
            string command = Encoding.UTF8.GetString(data);
            Say("command " + command);
            return Text("OK " + command);
        }

        static byte[] IsrDebug(byte[] data)
        {
            if (data[0] == 2)
                return Text(isrDebug ? "debug line " + (++isrDebugLine) + "\r\n" : "");
            isrDebug = data[0] == 1;
            Say(isrDebug ? "debug on" : "debug off");
            return new byte[0];
        }

        static byte[] IsrStatus()
        {
            return Text(string.Join(";", new[]
            {
                "state=" + Num("isr-state", 0), "errors=" + Num("isr-errors", 0), "events=" + Num("isr-events", 0), "alerts=" + Num("isr-alerts", 0),
                "inputs=" + inputs, "outputs=" + outputs, "ignRel=0", "sn=" + Num("serial", 1), "production=2020-01-15",
                "in=" + Num("in-voltage", 0), "battery=" + Num("battery", 0), "temp=" + Num("temperature", 0), "temp1=" + Num("temperature", 0),
                "fuel1=" + Num("fuel1", 0), "signal=" + Option("signal", "")
            }));
        }

        static byte[] IsrControllerInfo()
        {
            return Text("versioncoc=1.2;versionappc=3.4;uptime=" + isrControllerUptime + ";servicetime=" + isrControllerService
                + ";motorcurrent=12;powercurrent=3;appstate=RUN;errorcnt=" + isrControllerErrors + ";errors="
                + string.Join(",", Enumerable.Range(1, isrControllerErrors).Select(i => "E" + i)));
        }

        static byte[] IsrAcceleration()
        {
            string[] tilt = Option("tilt", "0,0,1000").Split(',');
            return Text("x=" + tilt[0] + ";y=" + tilt[1] + ";z=" + tilt[2] + ";blockade=" + (isrBlockade ? 1 : 0));
        }
    }
}
