using System;
using System.Globalization;
using System.IO;
using System.Text;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Recorder data files of the accelerometer: its settings image with the versions and the
    /// recorder memory (as RegisterData), kept as FileSerializer keeps a configuration.
    /// </summary>
    public class DataFileSerializer
    {
        public void Serialize(string fileName, DeviceData.DeviceData data)
        {
            AccelerometerDeviceData ad = (AccelerometerDeviceData)data;
            ad.DeviceImageData.RegisterData = ad.DataBytes;
            new FileSerializer().Serialize(fileName, ad.DeviceImageData, ad);
        }

        public object Deserialize(string fileName)
        {
            DeviceImageData image = (DeviceImageData)new FileSerializer().Deserialize(fileName);
            AccelerometerDeviceData data = new AccelerometerDeviceData();
            data.DeviceImageData = new AccelerometerDeviceImageData(image.image);
            data.DeviceImageData.RegisterData = image.RegisterData;
            data.DeviceVersionData = image.DeviceVersion;
            data.DataBytes = image.RegisterData;
            return data;
        }
    }

    /// <summary>Analysed records as text: one line "x;y;z" (g) each.</summary>
    public class DataRecordSerializer
    {
        public void Serialize(string fileName, double[][] records)
        {
            StringBuilder text = new StringBuilder();
            foreach (double[] r in records)
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000};{1:0.000};{2:0.000}", r[0], r[1], r[2]));
            File.WriteAllText(fileName, text.ToString());
        }
    }

    /// <summary>
    /// The records of the recorder memory (see AccelerometerDevice) in g: each raw value is a step of
    /// 1/32768 of the range the settings choose, put in x, y, z order from the recorded axis
    /// sequence, with the inverted axes negated.
    /// </summary>
    public class RegisterDataAnalysis
    {
        public double[][] AnalizeData(byte[] bytes, AccelerometerDeviceImageData settings)
        {
            double range = Range(settings);
            int count = Math.Min(bytes[1] | (bytes[2] << 8), (bytes.Length - 3) / 6);
            string order = settings.GetAxisSequence().ToString().Replace("_", "");
            bool[] inverted = { settings.GetXAxisInverted(), settings.GetYAxisInverted(), settings.GetZAxisInverted() };
            double[][] records = new double[count][];
            for (int i = 0; i < count; i++)
            {
                records[i] = new double[3];
                for (int k = 0; k < 3; k++)
                {
                    int axis = order[k] - 'X';
                    double g = (short)(bytes[3 + 6 * i + 2 * k] | (bytes[4 + 6 * i + 2 * k] << 8)) * range / 32768;
                    records[i][axis] = inverted[axis] ? -g : g;
                }
            }
            return records;
        }

        /// <summary>Full range in g of the sensibility (the values the window gives each type).</summary>
        private static double Range(AccelerometerDeviceImageData settings)
        {
            if (settings.GetAccelerometerSensibility() == AccelerometerDeviceImageData.Sensibility.hight)
                return 2;
            return settings.GetAcceleromter() == AccelerometerDeviceImageData.Accelerometer.LIS35DE ? 8 : 6;
        }
    }
}
