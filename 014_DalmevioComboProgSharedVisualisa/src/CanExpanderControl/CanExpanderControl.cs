using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Data;
using Dalmevio.Combo.Prog.Shared.DeviceData;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl
{
    /// <summary>
    /// Settings panel of the device's CAN expander: the car it reads (its table and car ID bytes go
    /// into the image), the options it reads for the car (one bit each in the byte at
    /// CanExpanderConfigAddress; fuel options also mark the tanks' fuel info bytes as read from the
    /// expander, with the tank capacity as tank 1's maximum), and its live readings. The expander is
    /// on while the CanExpanderExternalDeviceDescriptor bit of the external devices byte is set.
    /// </summary>
    public class CanExpanderControl : UserControl
    {
        public delegate void OnCanOptionCheckChangedEventHandler(object sender, List<ComboCarData.CanExpanderOption> checkedOptions);

        /// <summary>Raised with the checked options whenever they change (empty when the expander is turned off).</summary>
        public event OnCanOptionCheckChangedEventHandler OnCanOptionCheckChanged;

        private readonly CheckBox chb_canExpanderEnabled;
        private readonly GroupBox grp_car, grp_status;
        private readonly ComboBox cmb_marque, cmb_model;
        private readonly CheckedListBox clb_options;
        private readonly Label lbl_tankCapacity, lbl_state, lbl_fuel, lbl_fuelPercent, lbl_distance, lbl_rotation;
        private readonly TextBox txb_tankCapacity;
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private List<ComboCarData> carList = new List<ComboCarData>();

        public CanExpanderControl()
        {
            CanExpanderCarIdBytesAdress = 184;
            CanExpanderConfigAddress = 250;
            CanExpanderExternalDeviceDescriptor = 2;
            CanExpanderTableAddress = 512;
            ExternalDevicesAddress = 2016;
            Fuel1Descriptor = 1;
            FuelConfigCanExpanderCharacteristicDescriptor = 64;
            FuelConfigCanExpanderDescriptor = 16;
            FuelInfo1Address = 230;
            FuelInfo2Address = 238;
            FuelMaxAddress1 = 224;
            FuelMaxAddress2 = 232;
            Size = new Size(640, 330);
            errorProvider.ContainerControl = this;

            chb_canExpanderEnabled = new CheckBox { Name = "chb_canExpanderEnabled", Location = new Point(8, 4), Size = new Size(300, 22), Text = DbTranslator.Translate("CAN expander włączony") };
            chb_canExpanderEnabled.CheckedChanged += (s, e) => { grp_car.Enabled = chb_canExpanderEnabled.Checked; OptionsChanged(); };
            grp_car = new GroupBox { Location = new Point(8, 30), Size = new Size(340, 290), Text = DbTranslator.Translate("Samochód"), Enabled = false };
            grp_car.Controls.Add(new Label { Location = new Point(8, 22), Size = new Size(100, 20), Text = DbTranslator.Translate("Marka") });
            cmb_marque = new ComboBox { Name = "cmb_marque", Location = new Point(112, 20), Size = new Size(210, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            grp_car.Controls.Add(new Label { Location = new Point(8, 50), Size = new Size(100, 20), Text = DbTranslator.Translate("Model") });
            cmb_model = new ComboBox { Name = "cmb_model", Location = new Point(112, 48), Size = new Size(210, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            grp_car.Controls.Add(new Label { Location = new Point(8, 78), Size = new Size(300, 20), Text = DbTranslator.Translate("Odczytywane dane") });
            clb_options = new CheckedListBox { Name = "clb_options", Location = new Point(8, 100), Size = new Size(314, 120), CheckOnClick = true };
            lbl_tankCapacity = new Label { Location = new Point(8, 232), Size = new Size(160, 20), Text = DbTranslator.Translate("Pojemność zbiornika [l]") };
            txb_tankCapacity = new TextBox { Name = "txb_tankCapacity", Location = new Point(172, 230), Size = new Size(80, 20) };
            grp_car.Controls.AddRange(new Control[] { cmb_marque, cmb_model, clb_options, lbl_tankCapacity, txb_tankCapacity });
            cmb_marque.SelectedIndexChanged += (s, e) =>
            {
                cmb_model.Items.Clear();
                cmb_model.Items.AddRange(carList.Where(c => c.CarMarque == (string)cmb_marque.SelectedItem).Select(c => (object)c.CarModel).ToArray());
                if (cmb_model.Items.Count > 0)
                    cmb_model.SelectedIndex = 0;
            };
            cmb_model.SelectedIndexChanged += (s, e) =>
            {
                // The options offered are the chosen car's; a change of car unchecks them all.
                ComboCarData car = CurrentCar();
                clb_options.Items.Clear();
                if (car != null)
                    clb_options.Items.AddRange(car.CanExpanderOptions.Select(o => (object)o).ToArray());
                OptionsChanged();
            };
            // ItemCheck comes before the item's state changes.
            clb_options.ItemCheck += (s, e) => OptionsChanged(e.Index, e.NewValue == CheckState.Checked);

            grp_status = new GroupBox { Location = new Point(356, 30), Size = new Size(276, 150), Text = DbTranslator.Translate("Stan CAN expandera") };
            lbl_state = StatusField("Połączenie", 0);
            lbl_fuel = StatusField("Paliwo [l]", 1);
            lbl_fuelPercent = StatusField("Paliwo [%]", 2);
            lbl_distance = StatusField("Dystans [km]", 3);
            lbl_rotation = StatusField("Obroty [obr/min]", 4);
            Controls.AddRange(new Control[] { chb_canExpanderEnabled, grp_car, grp_status });
            LoadCars();
        }

        private Label StatusField(string caption, int line)
        {
            grp_status.Controls.Add(new Label { Location = new Point(8, 22 + line * 24), Size = new Size(120, 20), Text = DbTranslator.Translate(caption) });
            Label value = new Label { Location = new Point(132, 22 + line * 24), Size = new Size(130, 20), BackColor = Color.LightGray };
            grp_status.Controls.Add(value);
            return value;
        }

        /// <summary>The cars of the car database whose expander table is there.</summary>
        private void LoadCars()
        {
            if (ComboCarData.CarData == null || ComboCarData.CanExpanderFiles == null)
                return;
            carList = ComboCarData.CarData.Where(c => c.CanExpanderDataDescriptor != null && c.CanExpanderCarIdBytes != null
                && ComboCarData.CanExpanderFiles.ContainsKey(c.CanExpanderDataDescriptor)).ToList();
            cmb_marque.Items.AddRange(carList.Select(c => c.CarMarque).Distinct().Select(m => (object)m).ToArray());
        }

        public int CanExpanderCarIdBytesAdress { get; set; }
        public int CanExpanderConfigAddress { get; set; }
        public int CanExpanderExternalDeviceDescriptor { get; set; }
        public int CanExpanderTableAddress { get; set; }
        public int ExternalDevicesAddress { get; set; }
        public int Fuel1Descriptor { get; set; }
        public int FuelConfigCanExpanderCharacteristicDescriptor { get; set; }
        public int FuelConfigCanExpanderDescriptor { get; set; }
        public int FuelInfo1Address { get; set; }
        public int FuelInfo2Address { get; set; }
        public int FuelMaxAddress1 { get; set; }
        public int FuelMaxAddress2 { get; set; }

        /// <summary>Version x100 of the device's expander; null when not known.</summary>
        public int? CanExpanderVersion { get; set; }

        public ICanEdwControlMediator ControlMediator { get; set; }

        public bool CanExpanderEnabled
        {
            get { return chb_canExpanderEnabled.Checked; }
            set { chb_canExpanderEnabled.Checked = value; }
        }

        /// <summary>Whether the tank capacity is entered here.</summary>
        public bool IsAutoCapacityVisible
        {
            get { return autoCapacityVisible; }
            set { autoCapacityVisible = lbl_tankCapacity.Visible = txb_tankCapacity.Visible = value; }
        }

        private bool autoCapacityVisible = true;

        /// <summary>True while the expander is on and reads a tank.</summary>
        public bool IsFuelOptionChecked
        {
            get
            {
                List<ComboCarData.CanExpanderOption> options = CheckedOptions();
                return options.Contains(ComboCarData.CanExpanderOption.FUEL_1) || options.Contains(ComboCarData.CanExpanderOption.FUEL_2);
            }
        }

        private ComboCarData CurrentCar()
        {
            return carList.FirstOrDefault(c => c.CarMarque == (string)cmb_marque.SelectedItem && c.CarModel == (string)cmb_model.SelectedItem);
        }

        /// <summary>The checked options, with item <paramref name="index"/> taken as <paramref name="isChecked"/>.</summary>
        private List<ComboCarData.CanExpanderOption> CheckedOptions(int index = -1, bool isChecked = false)
        {
            List<ComboCarData.CanExpanderOption> ret = new List<ComboCarData.CanExpanderOption>();
            for (int i = 0; chb_canExpanderEnabled.Checked && i < clb_options.Items.Count; i++)
            {
                if (i == index ? isChecked : clb_options.GetItemChecked(i))
                    ret.Add((ComboCarData.CanExpanderOption)clb_options.Items[i]);
            }
            return ret;
        }

        /// <summary>The EDW gets the rotations while the ROTATION option is checked.</summary>
        private void OptionsChanged(int index = -1, bool isChecked = false)
        {
            List<ComboCarData.CanExpanderOption> options = CheckedOptions(index, isChecked);
            if (ControlMediator != null)
            {
                if (options.Contains(ComboCarData.CanExpanderOption.ROTATION))
                    ControlMediator.EnableEdwRotation(this);
                else
                    ControlMediator.DisableEdwRotation();
            }
            if (OnCanOptionCheckChanged != null)
                OnCanOptionCheckChanged(this, options);
        }

        public void SetDeviceImageData(DeviceImageData image)
        {
            if (image == null)
                return;
            chb_canExpanderEnabled.Checked = (image.GetByte(ExternalDevicesAddress) & CanExpanderExternalDeviceDescriptor) != 0;
            byte[] carId = image.GetBytes(CanExpanderCarIdBytesAdress, CanExpanderCarIdBytesAdress + 1);
            ComboCarData car = carList.FirstOrDefault(c => Dalmevio.Combo.Prog.Utils.Util.CompareByteArrays(c.CanExpanderCarIdBytes, carId) == 0);
            if (car != null)
            {
                cmb_marque.SelectedItem = car.CarMarque;
                cmb_model.SelectedItem = car.CarModel;
            }
            int config = image.GetByte(CanExpanderConfigAddress);
            for (int i = 0; i < clb_options.Items.Count; i++)
                clb_options.SetItemChecked(i, (config & (1 << (int)clb_options.Items[i])) != 0);
            txb_tankCapacity.Text = image.GetLong(FuelMaxAddress1).ToString();
            OptionsChanged();
        }

        /// <summary>Writes the expander settings shown into the image.</summary>
        public void GetCanExpanderData(ref DeviceImageData image)
        {
            if (image == null)
                return;
            List<ComboCarData.CanExpanderOption> options = CheckedOptions();
            ComboCarData car = CurrentCar();
            bool on = chb_canExpanderEnabled.Checked && car != null;
            int external = image.GetByte(ExternalDevicesAddress) & ~CanExpanderExternalDeviceDescriptor;
            image.SetByte(ExternalDevicesAddress, (byte)(on ? external | CanExpanderExternalDeviceDescriptor : external));
            int config = 0;
            foreach (ComboCarData.CanExpanderOption option in options)
                config |= 1 << (int)option;
            image.SetByte(CanExpanderConfigAddress, (byte)(on ? config : 0));
            bool fuel1 = on && options.Contains(ComboCarData.CanExpanderOption.FUEL_1);
            bool fuel2 = on && options.Contains(ComboCarData.CanExpanderOption.FUEL_2);
            SetFuelInfo(image, FuelInfo1Address, fuel1, fuel1 && fuel2);
            SetFuelInfo(image, FuelInfo2Address, fuel2, false);
            if (!on)
                return;
            image.SetBytes(CanExpanderTableAddress, ComboCarData.CanExpanderFiles[car.CanExpanderDataDescriptor].Take(256).ToArray());
            image.SetBytes(CanExpanderCarIdBytesAdress, car.CanExpanderCarIdBytes);
            int capacity;
            if (fuel1 && autoCapacityVisible && int.TryParse(txb_tankCapacity.Text, out capacity))
                image.SetLong(FuelMaxAddress1, capacity);
        }

        private void SetFuelInfo(DeviceImageData image, int address, bool fromExpander, bool withCharacteristic)
        {
            int info = image.GetByte(address) & ~(FuelConfigCanExpanderDescriptor | FuelConfigCanExpanderCharacteristicDescriptor);
            if (fromExpander)
                info |= Fuel1Descriptor | FuelConfigCanExpanderDescriptor;
            if (withCharacteristic)
                info |= FuelConfigCanExpanderCharacteristicDescriptor;
            image.SetByte(address, (byte)info);
        }

        /// <summary>
        /// An expander that is on needs a car, a firmware at least as new as the car needs, and a
        /// tank capacity (1-65535 l) when it reads tank 1 and the capacity is entered here.
        /// </summary>
        public bool ValidateControls(bool withMessageBox)
        {
            errorProvider.Clear();
            if (!chb_canExpanderEnabled.Checked)
                return true;
            ComboCarData car = CurrentCar();
            string error = null;
            Control at = cmb_model;
            int capacity;
            if (car == null)
            {
                error = DbTranslator.Translate("Wybierz samochód.");
            }
            else if (CanExpanderVersion != null && car.CanExpanderVersion != null
                && CanExpanderVersion.Value / 100.0 < double.Parse(car.CanExpanderVersion.Replace(',', '.'), CultureInfo.InvariantCulture))
            {
                error = DbTranslator.Translate("Samochód wymaga nowszego oprogramowania CAN expandera: ") + car.CanExpanderVersion;
            }
            else if (CheckedOptions().Contains(ComboCarData.CanExpanderOption.FUEL_1) && autoCapacityVisible
                && (!int.TryParse(txb_tankCapacity.Text, out capacity) || capacity < 1 || capacity > 65535))
            {
                error = DbTranslator.Translate("Niepoprawna pojemność zbiornika.");
                at = txb_tankCapacity;
            }
            if (error == null)
                return true;
            errorProvider.SetError(at, error);
            if (withMessageBox)
                MessageBox.Show(this, error, DbTranslator.Translate("UWAGA!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Shows the expander's readings of a CAN expander status read.</summary>
        public void SetDeviceData(DeviceData.DeviceData data)
        {
            DeviceCanExpanderData can = data == null ? null : data.DeviceCanExpanderData;
            lbl_state.Text = DbTranslator.Translate(can == null ? "Brak połączenia" : "Połączony");
            lbl_state.BackColor = can == null ? Color.Red : Color.LightGreen;
            if (can == null)
                return;
            lbl_fuel.Text = can.Fuel.ToString();
            lbl_fuelPercent.Text = can.FuelPercent.ToString();
            lbl_distance.Text = can.Distance.ToString();
            lbl_rotation.Text = can.Rotation.ToString();
        }

        /// <summary>The program's device manager (the ISR motor window hands it on).</summary>
        public Dalmevio.Combo.Prog.Data.IDeviceManager DeviceManager { get; set; }
    }
}
