using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Data;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Combo.Prog.XmlData.ComboISRMotor;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    /// <summary>
    /// Fuel characteristic of a ComboISRMotor device: points of the tank's level (litres) against the
    /// probe's voltage. A new characteristic starts empty; each point takes the live voltage
    /// (Tank1Voltage, set by the window's status poll) and the litres typed; the points go into
    /// the device's XML configuration (WriteToXmlDeviceData).
    /// </summary>
    public class ComboISRMotorFuelChartControl : UserControl
    {
        private readonly ListView lsv_points = new ListView();
        private readonly NumericUpDown nud_liters = new NumericUpDown();
        private readonly Button btn_new = new Button(), btn_add = new Button(), btn_delete = new Button();
        private readonly Label lbl_voltage = new Label(), lbl_title = new Label();
        private List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
        private ComboISRMotorDeviceData deviceData;
        private double tank1Voltage;

        public ComboISRMotorFuelChartControl()
        {
            lbl_title.SetBounds(8, 4, 400, 20);
            lsv_points.SetBounds(8, 28, 300, 300);
            lsv_points.View = View.Details;
            lsv_points.Columns.Add(DbTranslator.Translate("Napięcie [V]"), 140);
            lsv_points.Columns.Add(DbTranslator.Translate("Litry"), 140);
            lbl_voltage.SetBounds(320, 28, 220, 20);
            nud_liters.SetBounds(320, 56, 100, 21);
            nud_liters.Maximum = 100000;
            nud_liters.DecimalPlaces = 1;
            btn_add.SetBounds(430, 54, 160, 25);
            btn_new.SetBounds(320, 90, 160, 25);
            btn_delete.SetBounds(320, 122, 160, 25);
            btn_add.Text = DbTranslator.Translate("Dodaj punkt");
            btn_new.Text = DbTranslator.Translate("Nowa charakterystyka");
            btn_delete.Text = DbTranslator.Translate("Usuń charakterystykę");
            btn_add.Name = "btn_add";
            btn_new.Name = "btn_new";
            btn_delete.Name = "btn_delete";
            nud_liters.Name = "nud_liters";
            btn_new.Click += (s, e) => NewCharacteristic();
            btn_add.Click += (s, e) => AddPoint((double)nud_liters.Value);
            btn_delete.Click += (s, e) => SetPoints(new List<KeyValuePair<double, double>>());
            Controls.AddRange(new Control[] { lbl_title, lsv_points, lbl_voltage, nud_liters, btn_add, btn_new, btn_delete });
            Tank1Voltage = 0;
        }

        public bool CanCreateNewCharacteristic
        {
            get { return btn_new.Enabled; }
            set { btn_new.Enabled = value; }
        }

        /// <summary>The configuration whose characteristic is shown.</summary>
        public ComboISRMotorDeviceData DeviceData
        {
            get { return deviceData; }
            set
            {
                deviceData = value;
                SetPoints(value == null ? new List<KeyValuePair<double, double>>() : value.CalibrationPoints);
            }
        }

        public IDeviceManager DeviceManager { get; set; }

        public FuelSourceEnum FuelSource { get; set; }

        public double PowerVoltage { get; set; }

        public FuelConsts.TankType Tank { get; set; }

        public double Tank1Level { get; set; }

        public double Tank1Voltage
        {
            get { return tank1Voltage; }
            set
            {
                tank1Voltage = value;
                lbl_voltage.Text = DbTranslator.Translate("Napięcie sondy") + ": " + value.ToString("0.000", CultureInfo.InvariantCulture) + " V";
            }
        }

        public double Tank2Level { get; set; }

        public double Tank2Voltage { get; set; }

        public string Title
        {
            get { return lbl_title.Text; }
            set { lbl_title.Text = value; }
        }

        public List<KeyValuePair<double, double>> Points
        {
            get { return new List<KeyValuePair<double, double>>(points); }
        }

        public void NewCharacteristic()
        {
            SetPoints(new List<KeyValuePair<double, double>>());
        }

        /// <summary>
        /// A point at the live voltage. The level must grow with the voltage: a point that would break
        /// that order is refused (false).
        /// </summary>
        public bool AddPoint(double liters)
        {
            List<KeyValuePair<double, double>> next = new List<KeyValuePair<double, double>>(points.Where(p => p.Key != tank1Voltage));
            next.Add(new KeyValuePair<double, double>(tank1Voltage, liters));
            next = next.OrderBy(p => p.Key).ToList();
            for (int i = 1; i < next.Count; i++)
            {
                if (next[i].Value < next[i - 1].Value)
                {
                    MessageBox.Show(this, DbTranslator.Translate("Poziom paliwa musi rosnąć z napięciem."));
                    return false;
                }
            }
            SetPoints(next);
            return true;
        }

        public void WriteToXmlDeviceData(ComboISRMotorDeviceData data)
        {
            data.CalibrationPoints = points;
        }

        private void SetPoints(List<KeyValuePair<double, double>> value)
        {
            points = value;
            lsv_points.Items.Clear();
            foreach (KeyValuePair<double, double> p in points)
            {
                lsv_points.Items.Add(new ListViewItem(new[] { p.Key.ToString("0.000", CultureInfo.InvariantCulture), p.Value.ToString("0.0", CultureInfo.InvariantCulture) }));
            }
        }
    }
}
