/*
 * Edits and reads the CAN translator section of a device memory image through a WinForms user
 * control, driven by a shared list of car records. Construction fills cascading type, marque and
 * model drop-downs from cars that have both a translator file and car ID bytes, and choosing a
 * model loads that car's options. SetDeviceImageData reads an image into the controls (an enable
 * bit in the external-devices byte and two car ID bytes). GetCanTranslatorData writes the
 * selection back as a 256-byte table, the ID bytes and that bit. ValidateControls checks the
 * selection and the firmware version before writing, and SetDeviceData shows live status reported
 * by the device.
 */
using Dalmevio.Combo.Prog.Shared.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalmevio.Combo.Prog.Shared.Devices;
using Dalmevio.Development.Translator;
using Dalmevio.Combo.Prog.Shared.DeviceData;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CanExpanderControl
{
    public class CanTranslatorControl : UserControl
    {
        /// <summary>
        /// Device firmware version in hundredths, e.g. 215 for 2.15, since ValidateControls divides
        /// it by 100. While it is null the firmware version check is skipped.
        /// </summary>
        private int? canTranslatorVersion = null;
         public int? CanTranslatorVersion
        {
            get { return canTranslatorVersion; }
            set { canTranslatorVersion = value; }
        }

        /// <summary>
        /// Start of the 256-byte translator table in the image; 1024 equals the 0x400 that
        /// InitControls sets again.
        /// </summary>
        private int canTranslatorTableAddress = 1024;
        public int CanTranslatorTableAddress
        {
            get { return canTranslatorTableAddress; }
            set { canTranslatorTableAddress = value; }
        }
        
        /// <summary>
        /// Offset of the two car ID bytes in the image, used both when reading an image and when
        /// writing one.
        /// </summary>
        private int canTranslatorCarIdBytesAdress = 202;
        public int CanTranslatorCarIdBytesAdress
        {
            get { return canTranslatorCarIdBytesAdress; }
            set { canTranslatorCarIdBytesAdress = value; }
        }
        
        /// <summary>
        /// Bit mask in the external-devices byte. A set bit means the translator is off:
        /// SetDeviceImageData unchecks the box when the bit is set, and GetCanTranslatorData sets
        /// the bit when disabled and clears it when enabled.
        /// </summary>
        protected int canTranslatorExternalDeviceDescriptor = 0x20;
        public int CanTranslatorExternalDeviceDescriptor
        {
            get { return canTranslatorExternalDeviceDescriptor; }
            set { canTranslatorExternalDeviceDescriptor = value; }
        }
        
        /// <summary>
        /// Offset of the external-devices byte that holds the bit above; the other bits of that
        /// byte are kept as read.
        /// </summary>
        private int externalDevicesAddress = 0x7E0;
        public int ExternalDevicesAddress
        {
            get { return externalDevicesAddress; }
            set { externalDevicesAddress = value; }
        }

        /// <summary>
        /// Last image read by SetDeviceImageData or written by GetCanTranslatorData.
        /// </summary>
        DeviceImageData deviceImageData = null;
        
        /// <summary>
        /// Cars offered in the drop-downs: only those whose descriptor is found in
        /// CanTranslatorFiles and whose car ID bytes are non-null. InitCarChoose rebuilds it, and
        /// every lookup by marque and model goes through it.
        /// </summary>
        List<ComboCarData> carList = new List<ComboCarData>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox canTranslatorGroup;
        private System.Windows.Forms.GroupBox canTranslatorStatusGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox canTranslatorCarModel;
        private System.Windows.Forms.ComboBox canTranslatorCarMarque;
        private System.Windows.Forms.ComboBox canTranslatorCarType;
        private System.Windows.Forms.GroupBox canTranslatorCarGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label canExpanderStatusRotationLabel;
        private System.Windows.Forms.Label canExpanderStatusDistanceLabel;
        private System.Windows.Forms.Label canExpanderStatusFuelLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox canTranslatorEnabled;
        private System.Windows.Forms.Label literLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tankCapacity;
        private System.Windows.Forms.Label tankCapacityLabel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox canExpanderStateGroup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label percentLabel;
        private System.Windows.Forms.Label canExpanderStatusRotation;
        private System.Windows.Forms.Label canExpanderStatusDistance;
        private System.Windows.Forms.Label canTranslatorState;
        private System.Windows.Forms.Label canExpanderStatusFuelPercent;
        private System.Windows.Forms.Label canExpanderStatusFuel;
        private System.Windows.Forms.TextBox canTranslatorAlarm;
        private System.Windows.Forms.GroupBox canTranslatorOptionsGroup;
        private System.Windows.Forms.CheckedListBox canTranslatorOptionsList;

        /// <summary>
        /// The order matters: the controls must exist before InitControls fills them and before
        /// translateControls overwrites the texts that the designer resources set.
        /// </summary>
        public CanTranslatorControl()
        {
            InitializeComponent();
            InitControls();
            translateControls();
        }

        /// <summary>
        /// Replaces the designer texts with translated strings looked up by key. It runs after
        /// InitializeComponent, so these texts take the place of the resource texts.
        /// </summary>
        private void translateControls()
        {
            this.canExpanderStateGroup.Text = DbTranslator.Translate("%MessageCanExpanderControl004%");
            this.canExpanderStatusDistanceLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl005%");
            this.canExpanderStatusFuelLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl006%");
            this.canExpanderStatusRotationLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl007%");
            this.canTranslatorCarGroup.Text = DbTranslator.Translate("%MessageCanExpanderControl008%");
            this.canTranslatorEnabled.Text = DbTranslator.Translate("%MessageCanExpanderControl009%");
            this.canTranslatorGroup.Text = DbTranslator.Translate("%MessageCanExpanderControl011%");
            this.canTranslatorOptionsGroup.Text = DbTranslator.Translate("%MessageCanExpanderControl012%");
            this.canTranslatorStatusGroup.Text = DbTranslator.Translate("%MessageCanExpanderControl013%");
            this.label1.Text = DbTranslator.Translate("%MessageCanExpanderControl014%");
            this.label2.Text = DbTranslator.Translate("%MessageCanExpanderControl015%");
            this.label3.Text = DbTranslator.Translate("%MessageCanExpanderControl016%");
            this.label4.Text = DbTranslator.Translate("%MessageCanExpanderControl017%");
            this.label5.Text = DbTranslator.Translate("%MessageCanExpanderControl018%");
            this.label6.Text = DbTranslator.Translate("%MessageCanExpanderControl019%");
            this.label7.Text = DbTranslator.Translate("%MessageCanExpanderControl020%");
            this.label8.Text = DbTranslator.Translate("%MessageCanExpanderControl021%");
            this.literLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl022%");
            this.percentLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl023%");
            this.tankCapacityLabel.Text = DbTranslator.Translate("%MessageCanExpanderControl024%");
        }

        /// <summary>
        /// With no car data or no expander files the whole group is disabled and the method
        /// returns, leaving the address fields as they were. Otherwise the car and status groups
        /// stay disabled until the enable box is checked, and the three addresses are reset to
        /// their defaults. Calling this again therefore undoes values set through the properties.
        /// </summary>
        public void InitControls()
        {
            if (ComboCarData.CarData == null || ComboCarData.CarData.Count <= 0 || ComboCarData.CanExpanderFiles == null || ComboCarData.CanExpanderFiles.Count <= 0)
            {
                this.canTranslatorGroup.Enabled = false;
                return;
            }
            InitCarChoose();
            this.canTranslatorCarGroup.Enabled = false;
            this.canTranslatorStatusGroup.Enabled = false;
            canTranslatorTableAddress = 0x400;
            canTranslatorCarIdBytesAdress = 202;
            externalDevicesAddress = 0x7E0;
        }

        public bool CanExpanderEnabled
        {
            get { return this.canTranslatorEnabled.Checked; }
            set { this.canTranslatorEnabled.Checked = value; }
        }
        
        /// <summary>
        /// Listeners receive the active options. In this control it is raised only when the
        /// translator is switched off, and then with an empty list.
        /// </summary>
        internal delegate void OnCanTranslatorOptionCheckChangedEventHandler(object sender, List<ComboCarData.CanExpanderOption> activeOptions);
        internal OnCanTranslatorOptionCheckChangedEventHandler OnCanTranslatorOptionCheckChanged;
        
        /// <summary>
        /// When the translator is disabled, clears all error marks and returns true. When it is
        /// enabled, it either returns true or throws, after marking the offending drop-down through
        /// the error provider. withMessageBox only decides whether the firmware error is also
        /// logged.
        /// </summary>
        public bool ValidateControls(bool withMessageBox)
        {
            if (this.canTranslatorEnabled.Checked)
            {
                bool isValid = true;

                string model = this.canTranslatorCarModel.SelectedItem != null ? this.canTranslatorCarModel.SelectedItem.ToString() : "";
                string marque = this.canTranslatorCarMarque.SelectedItem != null ? this.canTranslatorCarMarque.SelectedItem.ToString() : "";
                ComboCarData currentCarData = GetCurrentComboCarData(marque, model);

                if (this.canTranslatorVersion != null && currentCarData != null && currentCarData.CanTranslatorVersion != null)
                {
                    // Worked example: device version 215 gives 2.15. A car version of "2.20" or
                    // "2,20" has both separators replaced by the current culture's decimal
                    // separator and parses as 2.20. Since 2.15 < 2.20, the exception below is
                    // thrown.
                    double currentDeviceCanTranslatorImageVersion = (double)this.canTranslatorVersion.Value / (double)100;
                    double currentDeviceCarDataCanTranslatorImageVersion = double.Parse(currentCarData.CanTranslatorVersion.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    if (currentDeviceCanTranslatorImageVersion < currentDeviceCarDataCanTranslatorImageVersion)
                    {
                        if (withMessageBox)
                        {
                            DeviceManager.instance().LogError(new Exception("Please update the selected firmware (combo file version: " + currentCarData.CanTranslatorVersion + " requires a newer firmware than device version: " + currentDeviceCanTranslatorImageVersion.ToString("0.00").Replace(',', '.')));
                        }
                        // Thrown whether or not the error was logged, so callers must catch it.
                        throw new Exception("Please update the selected firmware (combo file version: " + currentCarData.CanTranslatorVersion + " requires a newer firmware than device version: " + currentDeviceCanTranslatorImageVersion.ToString("0.00").Replace(',', '.'));
                    }
                }

                // Index 0 is the blank entry that the marque list starts with, so a real marque
                // needs index 1 or higher.
                if (this.canTranslatorCarMarque.SelectedIndex < 1)
                {
                    errorProvider.SetError(this.canTranslatorCarMarque, DbTranslator.Translate("%MessageCanExpanderControl051%"));
                    isValid = false;
                    throw new Exception("Please select a correct car marque (minimum one marque is required beside Translator Table).");
                }
                else
                {
                    errorProvider.SetError(this.canTranslatorCarMarque, "");
                }
                // Only checks that some model is selected; the model list filled by the marque
                // handler holds no blank entry.
                if (this.canTranslatorCarModel.SelectedIndex < 0)
                {
                    errorProvider.SetError(this.canTranslatorCarModel, DbTranslator.Translate("%MessageCanExpanderControl052%"));
                    isValid = false;
                    throw new Exception("Please select a correct car model (minimum one model is required beside Translator Table).");
                }
                else
                {
                    errorProvider.SetError(this.canTranslatorCarModel, "");
                }
                return isValid;
            }
            else
            {
                errorProvider.Clear();
                return true;
            }
        }

        /// <summary>
        /// Rebuilds the drop-downs from ComboCarData.CarData. The type and marque lists get a
        /// leading blank entry followed by distinct non-null values in list order. The model list
        /// gets only the blank, because models are filled per marque.
        /// </summary>
        private void InitCarChoose()
        {
            this.canTranslatorCarType.Items.Clear();
            this.canTranslatorCarModel.Items.Clear();
            this.canTranslatorCarMarque.Items.Clear();
            carList.Clear();

            this.canTranslatorCarType.Items.Add("");
            this.canTranslatorCarMarque.Items.Add("");
            this.canTranslatorCarModel.Items.Add("");

            // A car counts only if its descriptor maps to non-null data in CanTranslatorFiles and
            // it has car ID bytes. Later lookups rely on carList holding only such cars.
            foreach (ComboCarData car in ComboCarData.CarData)
            {
                if (car.CanTranslatorDataDescriptor != null)
                {
                    byte[] canTranslatorData = null;
                    ComboCarData.CanTranslatorFiles.TryGetValue(car.CanTranslatorDataDescriptor, out canTranslatorData);
                    if (canTranslatorData != null && car.CanTranslatorCarIdBytes != null)
                    {
                        carList.Add(car);
                    }
                }
            }

            List<string> carTypes = new List<string>();
            foreach (ComboCarData car in carList)
            {
                if (!carTypes.Contains(car.CarType))
                {
                    if (car.CarType != null)
                    {
                        string carType = car.CarType;
                        carType = car.CarType.Trim().Replace("Non Alarm", DbTranslator.Translate("%MessageCanExpanderControl029%"));
                        carType = car.CarType.Trim().Replace("Half Fuel Gauge", DbTranslator.Translate("%MessageCanExpanderControl030%"));
                        carType = car.CarType.Trim().Replace("Fuel Gauge Only", DbTranslator.Translate("%MessageCanExpanderControl031%"));
                        carTypes.Add(carType);
                        this.canTranslatorCarType.Items.Add(carType);
                    }
                }
            }

            List<string> carManufacturer = new List<string>();
            foreach (ComboCarData car in carList)
            {
                if (!carManufacturer.Contains(car.CarMarque))
                {
                    if (car.CarMarque != null)
                    {
                        carManufacturer.Add(car.CarMarque);
                        this.canTranslatorCarMarque.Items.Add(car.CarMarque);
                    }
                }
            }

            // Moving from no selection to index 0 fires the marque handler, which refills the
            // model list with the models of cars whose marque equals the blank entry.
            this.canTranslatorCarMarque.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the model list with the models of the selected marque; when a non-blank type is
        /// selected, only cars of that type are added. Models are added once per matching car,
        /// without a duplicate check. Selecting the first model then fires the model handler.
        /// </summary>
        private void canExpanderCarMarque_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.canTranslatorCarModel.Items.Clear();
            foreach (ComboCarData car in carList)
            {
                if (this.canTranslatorCarMarque.SelectedItem != null && car.CarMarque == this.canTranslatorCarMarque.SelectedItem.ToString())
                {
                    if (this.canTranslatorCarType.SelectedItem != null && this.canTranslatorCarType.SelectedItem.ToString() != "")
                    {
                        if (this.canTranslatorCarType.SelectedItem.ToString() == car.CarType)
                        {
                            this.canTranslatorCarModel.Items.Add(car.CarModel);
                        }
                    }
                    else
                    {
                        this.canTranslatorCarModel.Items.Add(car.CarModel);
                    }
                }
            }
            if (this.canTranslatorCarModel.Items.Count > 0)
            {
                this.canTranslatorCarModel.SelectedIndex = 0;
            }
        }

        private void EnableControls(bool yes)
        {
            this.canExpanderStatusDistance.Enabled = yes;
            this.canExpanderStatusFuel.Enabled = yes;
            this.canTranslatorAlarm.Enabled = yes;
            this.canExpanderStatusRotation.Enabled = yes;
        }

        /// <summary>
        /// Clears all option checks, finds the car for the current marque and model, disables tank
        /// capacity and loads that car's options. The type drop-down is then synced to the car's
        /// type with its handler detached. That handler would otherwise clear and rebuild the
        /// marque and model lists in the middle of this selection.
        /// </summary>
        private void canExpanderCarModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int index = 0; index < this.canTranslatorOptionsList.Items.Count; index++)
            {
                this.canTranslatorOptionsList.SetItemChecked(index, false);
            }
            ComboCarData car = GetCurrentComboCarData(this.canTranslatorCarMarque.SelectedItem.ToString(), this.canTranslatorCarModel.SelectedItem.ToString());
            this.tankCapacity.Enabled = false;
            if (car != null && car.CanExpanderOptions != null)
            {
                this.canTranslatorOptionsList.Items.Clear();
                foreach (ComboCarData.CanTranslatorOption option in car.CanTranslatorOptions)
                {
                    this.canTranslatorOptionsList.Items.Add(option);
                }

                if (car.CarType != null && this.canTranslatorCarType.Items.Contains(car.CarType))
                {
                    canTranslatorCarType.SelectedIndexChanged -= new System.EventHandler(this.canExpanderCarType_SelectedIndexChanged);
                    this.canTranslatorCarType.SelectedIndex = this.canTranslatorCarType.Items.IndexOf(car.CarType);
                    canTranslatorCarType.SelectedIndexChanged += new System.EventHandler(this.canExpanderCarType_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Linear search. On duplicate marque and model pairs the first car in carList wins. It
        /// returns null when nothing matches, for example when the blank entry is selected.
        /// </summary>
        private ComboCarData GetCurrentComboCarData(string marque, string model)
        {
            foreach (ComboCarData car in carList)
            {
                if (car.CarMarque == marque && car.CarModel == model)
                {
                    return car;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the selection into the image. When disabled, it sets the off bit, fills the 256
        /// table bytes with 0xFF and writes 0xFF 0xFF as the car ID. When enabled, it copies the
        /// car's table, clears the off bit and writes the car's ID bytes.
        /// </summary>
        public void GetCanTranslatorData(ref DeviceImageData image)
        {
            if (!this.canTranslatorEnabled.Checked)
            {
                byte externalDevices = image.GetByte(externalDevicesAddress);
                // Example with mask 0x20: a byte of 0x05 becomes 0x25, and a byte already at 0x25
                // is written back unchanged.
                if ((externalDevices & canTranslatorExternalDeviceDescriptor) == 0x00)
                {
                    externalDevices |= (byte)CanTranslatorExternalDeviceDescriptor;
                }
                image.SetByte(externalDevicesAddress, externalDevices);
                for (int i = 0; i < 256; i++)
                {
                    image.SetByte(canTranslatorTableAddress + i, 0xFF);
                }
                image.SetBytes(this.canTranslatorCarIdBytesAdress, new byte[] { 0xFF, 0xFF });
                return;
            }
            ComboCarData car = GetCurrentComboCarData(this.canTranslatorCarMarque.SelectedItem.ToString(), this.canTranslatorCarModel.SelectedItem.ToString());
            byte[] canTranslatorData = car.CanTranslatorData;
            // TryGetValue overwrites the value taken from the car. When the descriptor is missing
            // it yields null, and the method returns without changing the image.
            ComboCarData.CanTranslatorFiles.TryGetValue(car.CanTranslatorDataDescriptor, out canTranslatorData);
            if ((canTranslatorData == null) || (image == null))
            {
                return;
            }

            if (canTranslatorData != null && canTranslatorTableAddress > -1)
            {
                // Reads exactly 256 bytes from the file data, so the file must hold at least that
                // many.
                for (int i = 0; i < 256; i++)
                {
                    image.SetByte(canTranslatorTableAddress + i, canTranslatorData[i]);
                }
            }
            byte externalDevicesControl = image.GetByte(externalDevicesAddress);
            // Subtracting the mask only when the bit is set is the same as clearing it: 0x25
            // becomes 0x05, and 0x05 stays 0x05.
            if ((externalDevicesControl & canTranslatorExternalDeviceDescriptor) == canTranslatorExternalDeviceDescriptor)
            {
                externalDevicesControl -= (byte)CanTranslatorExternalDeviceDescriptor;
            }
            image.SetByte(externalDevicesAddress, externalDevicesControl);
            image.SetBytes(this.canTranslatorCarIdBytesAdress, car.CanTranslatorCarIdBytes);

            deviceImageData = image;
        }

        /// <summary>
        /// Selects the type, then the marque, then the model of the given car, each only when
        /// present in its list. The order matters: the type handler rebuilds the marque and model
        /// lists, and the marque handler fills the models. The model can only be found after both
        /// have run.
        /// </summary>
        private void InitCarChoose(ComboCarData car)
        {
            if (this.canTranslatorCarType.Items.Contains(car.CarType))
            {
                this.canTranslatorCarType.SelectedIndex = this.canTranslatorCarType.Items.IndexOf(car.CarType);
            }
            if (this.canTranslatorCarMarque.Items.Contains(car.CarMarque))
            {
                this.canTranslatorCarMarque.SelectedIndex = this.canTranslatorCarMarque.Items.IndexOf(car.CarMarque);
            }
            if (this.canTranslatorCarModel.Items.Contains(car.CarModel))
            {
                this.canTranslatorCarModel.SelectedIndex = this.canTranslatorCarModel.Items.IndexOf(car.CarModel);
            }
        }

        /// <summary>
        /// Enabling opens the car and status groups. Disabling closes them, unchecks every option
        /// and tells listeners that no options are active.
        /// </summary>
        private void canExpanderEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.canTranslatorEnabled.Checked)
            {
                this.canTranslatorStatusGroup.Enabled = true;
                this.canTranslatorCarGroup.Enabled = true;
            }
            else
            {
                this.canTranslatorCarGroup.Enabled = false;
                SetAllItemsChecked(this.canTranslatorOptionsList, false);
                this.canTranslatorStatusGroup.Enabled = false;
                if(OnCanTranslatorOptionCheckChanged != null)
                {
                    OnCanTranslatorOptionCheckChanged(this, new List<ComboCarData.CanExpanderOption>());
                }
            }
        }
        
        private void SetAllItemsChecked(CheckedListBox canExpanderOptionsList, bool val)
        {
            for (int index = 0; index < canExpanderOptionsList.Items.Count; index++)
            {
                canExpanderOptionsList.SetItemChecked(index, val);
            }
        }

        /// <summary>
        /// Loads the controls from an image; a null image is ignored. The enable box is checked
        /// when the off bit is clear, which also opens the groups through the checkbox handler. The
        /// ID bytes are then matched against every car in ComboCarData.CarData, not just carList,
        /// and the first car with equal bytes is selected. With no match, the drop-downs keep their
        /// current selection.
        /// </summary>
        public void SetDeviceImageData(DeviceImageData image)
        {
            if (image == null)
            {
                return;
            }
            deviceImageData = image;
			if ((image.GetByte(externalDevicesAddress) & this.canTranslatorExternalDeviceDescriptor) == 0x00)
            {
                this.canTranslatorEnabled.Checked = true;
            }
            else
            {
                this.canTranslatorEnabled.Checked = false;
            }
			byte[] currentCarIdBytes = image.GetBytes(this.canTranslatorCarIdBytesAdress, this.canTranslatorCarIdBytesAdress + 1);
            foreach (ComboCarData car in ComboCarData.CarData)
            {
                if (Dalmevio.Combo.Prog.Utils.Util.CompareByteArrays(car.CanTranslatorCarIdBytes, currentCarIdBytes) == 0)
                {
                    InitCarChoose(car);
					break;
                }
            }
        }

        /// <summary>
        /// Shows live status. With translator data present, the state label shows its connected
        /// text on green. The alarm box shows one of two texts on green or gray, depending on the
        /// alarm flag. With no data, the state is shown on red and the alarm box keeps its last
        /// value.
        /// </summary>
        internal void SetDeviceData(DeviceData.DeviceData data)
        {
            if (data != null && data.DeviceCanTranslatorData != null)
            {
                if (data.DeviceCanTranslatorData.Alarm)
                {
                    canTranslatorAlarm.Text = DbTranslator.Translate("%MessageCanExpanderControl057%");
                    canTranslatorAlarm.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    canTranslatorAlarm.Text = DbTranslator.Translate("%MessageCanExpanderControl058%");
                    canTranslatorAlarm.BackColor = System.Drawing.Color.LightGray;
                }
                canTranslatorState.Text = DbTranslator.Translate("%MessageCanExpanderControl059%");
                canTranslatorState.BackColor = System.Drawing.Color.LightGreen;
                canTranslatorState.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                canTranslatorState.Text = DbTranslator.Translate("%MessageCanExpanderControl060%");
                canTranslatorState.BackColor = System.Drawing.Color.Red;
                canTranslatorState.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Rebuilds the marque and model lists, each starting with a blank entry. A real type
        /// (index above 0) limits the marques to cars of that type, while the blank type shows all
        /// of them. Marques are added without duplicates, and the method selects no marque itself.
        /// </summary>
        private void canExpanderCarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.canTranslatorCarMarque.Items.Clear();
            this.canTranslatorCarModel.Items.Clear();
            this.canTranslatorCarMarque.Items.Add("");
            this.canTranslatorCarModel.Items.Add("");
            if (this.canTranslatorCarType.SelectedIndex > 0)
            {
                foreach (ComboCarData car in carList)
                {
                    if (this.canTranslatorCarType.SelectedItem != null && this.canTranslatorCarType.SelectedItem.ToString() == car.CarType && !this.canTranslatorCarMarque.Items.Contains(car.CarMarque))
                    {
                        this.canTranslatorCarMarque.Items.Add(car.CarMarque);
                    }
                }
            }
            else
            {
                foreach (ComboCarData car in carList)
                {
                    if (!this.canTranslatorCarMarque.Items.Contains(car.CarMarque))
                    {
                        this.canTranslatorCarMarque.Items.Add(car.CarMarque);
                    }
                }
            }
        }

        private void canExpanderOptionsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// The designer container disposed here owns the error provider, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree; sizes, positions and default texts come from the resource file
        /// through ApplyResources. It also wires the type, marque, model, option-check and enable
        /// handlers. Setting SelectedIndex or Checked from code therefore runs the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanTranslatorControl));
            this.canTranslatorGroup = new System.Windows.Forms.GroupBox();
            this.canTranslatorCarGroup = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tankCapacity = new System.Windows.Forms.TextBox();
            this.tankCapacityLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.canTranslatorCarType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.canTranslatorCarMarque = new System.Windows.Forms.ComboBox();
            this.canTranslatorCarModel = new System.Windows.Forms.ComboBox();
            this.canTranslatorOptionsGroup = new System.Windows.Forms.GroupBox();
            this.canTranslatorOptionsList = new System.Windows.Forms.CheckedListBox();
            this.canExpanderStateGroup = new System.Windows.Forms.GroupBox();
            this.canTranslatorState = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.canTranslatorStatusGroup = new System.Windows.Forms.GroupBox();
            this.canTranslatorAlarm = new System.Windows.Forms.TextBox();
            this.canExpanderStatusFuelPercent = new System.Windows.Forms.Label();
            this.canExpanderStatusFuel = new System.Windows.Forms.Label();
            this.canExpanderStatusDistance = new System.Windows.Forms.Label();
            this.canExpanderStatusRotation = new System.Windows.Forms.Label();
            this.percentLabel = new System.Windows.Forms.Label();
            this.literLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.canExpanderStatusFuelLabel = new System.Windows.Forms.Label();
            this.canExpanderStatusRotationLabel = new System.Windows.Forms.Label();
            this.canExpanderStatusDistanceLabel = new System.Windows.Forms.Label();
            this.canTranslatorEnabled = new System.Windows.Forms.CheckBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.canTranslatorGroup.SuspendLayout();
            this.canTranslatorCarGroup.SuspendLayout();
            this.canTranslatorOptionsGroup.SuspendLayout();
            this.canExpanderStateGroup.SuspendLayout();
            this.canTranslatorStatusGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // canTranslatorGroup
            // 
            this.canTranslatorGroup.Controls.Add(this.canTranslatorCarGroup);
            this.canTranslatorGroup.Controls.Add(this.canTranslatorOptionsGroup);
            this.canTranslatorGroup.Controls.Add(this.canExpanderStateGroup);
            this.canTranslatorGroup.Controls.Add(this.canTranslatorStatusGroup);
            this.canTranslatorGroup.Controls.Add(this.canTranslatorEnabled);
            resources.ApplyResources(this.canTranslatorGroup, "canTranslatorGroup");
            this.canTranslatorGroup.Name = "canTranslatorGroup";
            this.canTranslatorGroup.TabStop = false;
            // 
            // canTranslatorCarGroup
            // 
            this.canTranslatorCarGroup.Controls.Add(this.label8);
            this.canTranslatorCarGroup.Controls.Add(this.tankCapacity);
            this.canTranslatorCarGroup.Controls.Add(this.tankCapacityLabel);
            this.canTranslatorCarGroup.Controls.Add(this.label1);
            this.canTranslatorCarGroup.Controls.Add(this.label3);
            this.canTranslatorCarGroup.Controls.Add(this.canTranslatorCarType);
            this.canTranslatorCarGroup.Controls.Add(this.label2);
            this.canTranslatorCarGroup.Controls.Add(this.canTranslatorCarMarque);
            this.canTranslatorCarGroup.Controls.Add(this.canTranslatorCarModel);
            resources.ApplyResources(this.canTranslatorCarGroup, "canTranslatorCarGroup");
            this.canTranslatorCarGroup.Name = "canTranslatorCarGroup";
            this.canTranslatorCarGroup.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tankCapacity
            // 
            resources.ApplyResources(this.tankCapacity, "tankCapacity");
            this.tankCapacity.Name = "tankCapacity";
            // 
            // tankCapacityLabel
            // 
            resources.ApplyResources(this.tankCapacityLabel, "tankCapacityLabel");
            this.tankCapacityLabel.MaximumSize = new System.Drawing.Size(100, 0);
            this.tankCapacityLabel.Name = "tankCapacityLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // canTranslatorCarType
            // 
            this.canTranslatorCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canTranslatorCarType.FormattingEnabled = true;
            resources.ApplyResources(this.canTranslatorCarType, "canTranslatorCarType");
            this.canTranslatorCarType.Name = "canTranslatorCarType";
            this.canTranslatorCarType.SelectedIndexChanged += new System.EventHandler(this.canExpanderCarType_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // canTranslatorCarMarque
            // 
            this.canTranslatorCarMarque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canTranslatorCarMarque.FormattingEnabled = true;
            resources.ApplyResources(this.canTranslatorCarMarque, "canTranslatorCarMarque");
            this.canTranslatorCarMarque.Name = "canTranslatorCarMarque";
            this.canTranslatorCarMarque.SelectedIndexChanged += new System.EventHandler(this.canExpanderCarMarque_SelectedIndexChanged);
            // 
            // canTranslatorCarModel
            // 
            this.canTranslatorCarModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canTranslatorCarModel.FormattingEnabled = true;
            resources.ApplyResources(this.canTranslatorCarModel, "canTranslatorCarModel");
            this.canTranslatorCarModel.Name = "canTranslatorCarModel";
            this.canTranslatorCarModel.SelectedIndexChanged += new System.EventHandler(this.canExpanderCarModel_SelectedIndexChanged);
            // 
            // canTranslatorOptionsGroup
            // 
            this.canTranslatorOptionsGroup.Controls.Add(this.canTranslatorOptionsList);
            resources.ApplyResources(this.canTranslatorOptionsGroup, "canTranslatorOptionsGroup");
            this.canTranslatorOptionsGroup.Name = "canTranslatorOptionsGroup";
            this.canTranslatorOptionsGroup.TabStop = false;
            // 
            // canTranslatorOptionsList
            // 
            this.canTranslatorOptionsList.FormattingEnabled = true;
            resources.ApplyResources(this.canTranslatorOptionsList, "canTranslatorOptionsList");
            this.canTranslatorOptionsList.Name = "canTranslatorOptionsList";
            this.canTranslatorOptionsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.canExpanderOptionsList_ItemCheck);
            // 
            // canExpanderStateGroup
            // 
            this.canExpanderStateGroup.Controls.Add(this.canTranslatorState);
            this.canExpanderStateGroup.Controls.Add(this.label6);
            resources.ApplyResources(this.canExpanderStateGroup, "canExpanderStateGroup");
            this.canExpanderStateGroup.Name = "canExpanderStateGroup";
            this.canExpanderStateGroup.TabStop = false;
            // 
            // canTranslatorState
            // 
            resources.ApplyResources(this.canTranslatorState, "canTranslatorState");
            this.canTranslatorState.BackColor = System.Drawing.Color.Red;
            this.canTranslatorState.MinimumSize = new System.Drawing.Size(110, 15);
            this.canTranslatorState.Name = "canTranslatorState";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // canTranslatorStatusGroup
            // 
            this.canTranslatorStatusGroup.Controls.Add(this.canTranslatorAlarm);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusFuelPercent);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusFuel);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusDistance);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusRotation);
            this.canTranslatorStatusGroup.Controls.Add(this.percentLabel);
            this.canTranslatorStatusGroup.Controls.Add(this.literLabel);
            this.canTranslatorStatusGroup.Controls.Add(this.label7);
            this.canTranslatorStatusGroup.Controls.Add(this.label5);
            this.canTranslatorStatusGroup.Controls.Add(this.label4);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusFuelLabel);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusRotationLabel);
            this.canTranslatorStatusGroup.Controls.Add(this.canExpanderStatusDistanceLabel);
            resources.ApplyResources(this.canTranslatorStatusGroup, "canTranslatorStatusGroup");
            this.canTranslatorStatusGroup.Name = "canTranslatorStatusGroup";
            this.canTranslatorStatusGroup.TabStop = false;
            // 
            // canTranslatorAlarm
            // 
            this.canTranslatorAlarm.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.canTranslatorAlarm, "canTranslatorAlarm");
            this.canTranslatorAlarm.Name = "canTranslatorAlarm";
            // 
            // canExpanderStatusFuelPercent
            // 
            resources.ApplyResources(this.canExpanderStatusFuelPercent, "canExpanderStatusFuelPercent");
            this.canExpanderStatusFuelPercent.BackColor = System.Drawing.Color.Red;
            this.canExpanderStatusFuelPercent.MinimumSize = new System.Drawing.Size(110, 15);
            this.canExpanderStatusFuelPercent.Name = "canExpanderStatusFuelPercent";
            // 
            // canExpanderStatusFuel
            // 
            resources.ApplyResources(this.canExpanderStatusFuel, "canExpanderStatusFuel");
            this.canExpanderStatusFuel.BackColor = System.Drawing.Color.Red;
            this.canExpanderStatusFuel.MinimumSize = new System.Drawing.Size(110, 15);
            this.canExpanderStatusFuel.Name = "canExpanderStatusFuel";
            // 
            // canExpanderStatusDistance
            // 
            resources.ApplyResources(this.canExpanderStatusDistance, "canExpanderStatusDistance");
            this.canExpanderStatusDistance.BackColor = System.Drawing.Color.Red;
            this.canExpanderStatusDistance.MinimumSize = new System.Drawing.Size(110, 15);
            this.canExpanderStatusDistance.Name = "canExpanderStatusDistance";
            // 
            // canExpanderStatusRotation
            // 
            resources.ApplyResources(this.canExpanderStatusRotation, "canExpanderStatusRotation");
            this.canExpanderStatusRotation.BackColor = System.Drawing.Color.Red;
            this.canExpanderStatusRotation.MinimumSize = new System.Drawing.Size(110, 15);
            this.canExpanderStatusRotation.Name = "canExpanderStatusRotation";
            // 
            // percentLabel
            // 
            resources.ApplyResources(this.percentLabel, "percentLabel");
            this.percentLabel.Name = "percentLabel";
            // 
            // literLabel
            // 
            resources.ApplyResources(this.literLabel, "literLabel");
            this.literLabel.Name = "literLabel";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // canExpanderStatusFuelLabel
            // 
            resources.ApplyResources(this.canExpanderStatusFuelLabel, "canExpanderStatusFuelLabel");
            this.canExpanderStatusFuelLabel.Name = "canExpanderStatusFuelLabel";
            // 
            // canExpanderStatusRotationLabel
            // 
            resources.ApplyResources(this.canExpanderStatusRotationLabel, "canExpanderStatusRotationLabel");
            this.canExpanderStatusRotationLabel.Name = "canExpanderStatusRotationLabel";
            // 
            // canExpanderStatusDistanceLabel
            // 
            resources.ApplyResources(this.canExpanderStatusDistanceLabel, "canExpanderStatusDistanceLabel");
            this.canExpanderStatusDistanceLabel.Name = "canExpanderStatusDistanceLabel";
            // 
            // canTranslatorEnabled
            // 
            resources.ApplyResources(this.canTranslatorEnabled, "canTranslatorEnabled");
            this.canTranslatorEnabled.Name = "canTranslatorEnabled";
            this.canTranslatorEnabled.UseVisualStyleBackColor = true;
            this.canTranslatorEnabled.CheckedChanged += new System.EventHandler(this.canExpanderEnabled_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // CanTranslatorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.canTranslatorGroup);
            this.Name = "CanTranslatorControl";
            this.canTranslatorGroup.ResumeLayout(false);
            this.canTranslatorGroup.PerformLayout();
            this.canTranslatorCarGroup.ResumeLayout(false);
            this.canTranslatorCarGroup.PerformLayout();
            this.canTranslatorOptionsGroup.ResumeLayout(false);
            this.canExpanderStateGroup.ResumeLayout(false);
            this.canExpanderStateGroup.PerformLayout();
            this.canTranslatorStatusGroup.ResumeLayout(false);
            this.canTranslatorStatusGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
