using System;
using System.IO;
using System.Xml.Linq;
using System.Windows.Controls;
using System.Linq;
using Dalmevio.Development.Tools;

namespace Dalmevio.Combo.WebClient.MainPlugin {
    /// <summary>
    /// Container which stores Control - Value pairs
    /// </summary>
    public class FilterControlSettingsContainer : SettingsContainer {
        /// <summary>
        /// Creates an instance of FilterControlSettingsContainer.
        /// </summary>
        public FilterControlSettingsContainer() {
            
        }

        /// <summary>
        /// Creates an instance of FilterControlSettingsContainer.
        /// </summary>
        /// <param name="baseContainer">Base container.</param>
        public FilterControlSettingsContainer(SettingsContainer baseContainer) {
            // A null base leaves the inherited dictionary in place instead of throwing.
            if (baseContainer == null) {
                return;
            }

            Key2Value = baseContainer.ToDictionary();
        }

        #region properties
        /// <summary>
        /// Accesses value by key. If the key does not exist, return an empty string.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <exception cref="ArgumentNullException">if key == null</exception>
        public override String this[String key] {
            get {
                // A missing key and a stored empty string read the same here, so callers that need
                // to tell them apart use ContainsValue first.
                if (!Key2Value.ContainsKey(key)) {
                    return String.Empty;
                }

                return Key2Value[key];
            }
            set {
                // Assigning an existing key overwrites it instead of throwing, so saving the same
                // control twice keeps only the latest value.
                if (Key2Value.ContainsKey(key)) {
                    Key2Value[key] = value;
                } else {
                    Key2Value.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Accesses search date. If not initialized, returns an empty String.
        /// </summary>
        public String SearchDate {
            get {
                // Kept in the same dictionary as the control values, under a fixed key.
                return this[MainPlugin.Default.DATE_KEY];
            }

            set {
                this[MainPlugin.Default.DATE_KEY] = value;
            }
        }

        /// <summary>
        /// Accesses filter name. If not initialized, returns an empty String.
        /// </summary>
        public String FilterName {
            get {
                return this[MainPlugin.Default.FILTER_NAME_KEY];
            }

            set {
                this[MainPlugin.Default.FILTER_NAME_KEY] = value;
            }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Creates an instance of FilterControlSettingsContainer from the given XML String.
        /// </summary>
        /// <param name="xml">XML String.</param>
        /// <exception cref="InvalidDataException">If given settings are invalid</exception>
        public static new FilterControlSettingsContainer FromXml(String xml) {
            return new FilterControlSettingsContainer(SettingsContainer.FromXml(xml));
        }

        /// <summary>
        /// Creates an instance of FilterControlSettingsContainer from the given XML structure.
        /// </summary>
        /// <param name="root">XML structure</param>
        /// <exception cref="InvalidDataException">If given settings are invalid</exception>
        public static new FilterControlSettingsContainer FromXElement(XElement root) {
            return new FilterControlSettingsContainer(SettingsContainer.FromXElement(root));
        }
        #endregion

        #region methods
        internal void Add(Control control, String value) {
            // Entries are keyed by control name, so controls sharing a name overwrite each other.
            this[control.Name] = value;
        }

        internal void Add(ComboBox control) {
            // The index is stored as text rather than the item, so a cleared combo box stores
            // "-1".
            this[control.Name] = control.SelectedIndex.ToString();
        }

        internal void Add(TextBox textBox) {
            this[textBox.Name] = textBox.Text;
        }

        internal void Add(RadioButton radioButton) {
            // IsChecked is a nullable bool, so this stores "True", "False", or an empty string
            // when the state is indeterminate.
            this[radioButton.Name] = radioButton.IsChecked.ToString();
        }

        internal void Add(CheckBox checkBox) {
            this[checkBox.Name] = checkBox.IsChecked.ToString();
        }

        internal Boolean ContainsValue(Control control) {
            return Key2Value.ContainsKey(control.Name);
        }

        internal String GetValue(Control control) {
            return this[control.Name];
        }

        internal Boolean ContainsValue(String key) {
            return Key2Value.ContainsKey(key);
        }

        internal String GetValue(String key) {
            return this[key];
        }

        public override Boolean Equals(object obj) {
            // Any SettingsContainer can compare equal, not only this type, because the comparison
            // is left to the base.
            if (!(obj is SettingsContainer)) {
                return false;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        #endregion
    }
}
