using System.Xml.Linq;
using System.Globalization;
using System.Linq;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Data.Data.FuelChart;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.Combo3;

namespace Dalmevio.Combo.Prog.Shared.Utils.Serialization
{
    /// <summary>
    /// Writes the fuel-programming file (xclb) of an XML-configured device: the device's
    /// configuration XML inside a FuelProg root stamped with the program's version.
    /// </summary>
    public class FuelProgFileSerializer
    {
        public string Serialize(IDeviceManager manager, string deviceXml)
        {
            XElement root = new XElement("FuelProg", new XAttribute("version", manager.GetProgramVersion().ToString()));
            root.Add(XElement.Parse("<Device>" + deviceXml + "</Device>"));
            return new XDocument(root).ToString();
        }

        /// <summary>
        /// Writes the fuel calibration of one tank (0: tank 1, 1: tank 2) of an XML-configured
        /// device: its characteristic as points (probe reading, volume), with the device's version.
        /// </summary>
        public void Serialize(string file, DeviceVersionData version, Combo3CalibrationData calibration, int tank, IDeviceManager manager)
        {
            byte[] table = tank == 0 ? calibration.FuelTable1 : calibration.FuelTable2;
            int max = tank == 0 ? calibration.FuelMaxADC1 : calibration.FuelMaxADC2, min = tank == 0 ? calibration.FuelMinADC1 : calibration.FuelMinADC2;
            int capacity = tank == 0 ? calibration.FuelCan1 : calibration.FuelCan2;
            ushort[] levels = FuelUtils.GetFuelTab(table);
            XElement points = new XElement("Tank", new XAttribute("number", tank + 1));
            for (int i = 0; i < levels.Length; i++)
            {
                points.Add(new XElement("Point", new XAttribute("x", FuelUtils.ApproximateX(i, max, min).ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("y", FuelUtils.ApproximateY(levels[i], capacity).ToString(CultureInfo.InvariantCulture))));
            }
            new XDocument(new XElement("FuelCalibration", new XAttribute("version", manager.GetProgramVersion().ToString()),
                new XAttribute("device", version == null ? string.Empty : version.ToParsableString()), points)).Save(file);
        }

        /// <summary>Reads a file of Serialize: the points of its tank (tank1 or tank2).</summary>
        public DeviceChartData DeserializeForXmlDevices(string file)
        {
            DeviceChartData data = new DeviceChartData();
            foreach (XElement tank in XDocument.Load(file).Root.Elements("Tank"))
            {
                FuelPointInfo[] points = tank.Elements("Point").Select(p => new FuelPointInfo(
                    double.Parse((string)p.Attribute("x"), CultureInfo.InvariantCulture), double.Parse((string)p.Attribute("y"), CultureInfo.InvariantCulture))).ToArray();
                if ((int)tank.Attribute("number") == 2)
                    data.tank2 = points;
                else
                    data.tank1 = points;
            }
            return data;
        }

        /// <summary>The same for the calibration of a COMBO CAN configuration.</summary>
        public void Serialize(string file, DeviceVersionData version, XmlData.ComboCan.ComboCanCalibrationData calibration, int tank, IDeviceManager manager)
        {
            Serialize(file, version, XmlData.DeviceData.Parse<Combo3CalibrationData>(calibration.ConfigXml), tank, manager);
        }
    }
}
