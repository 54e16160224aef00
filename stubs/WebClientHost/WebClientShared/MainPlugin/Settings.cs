// Stand-in for the web-client shell's user settings (Dalmevio.Combo.WebClientShared.Tools, not in this repository):
// the user's switches, sounds, automatic filtering and locked objects; SaveToDataSource stores them in an XML file
// (the settings database is not here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dalmevio.Development.Tools;
using Dalmevio.Expression;

namespace Dalmevio.Combo.WebClientShared.Tools
{
    public partial class Settings
    {
        /// <summary>Key under which the filter container keeps the express (quick) filter.</summary>
        public const string CURRENT_EXPRESS_FILTER_KEY = "CurrentExpressFilter";

        public delegate void LockedObjsChangedEventHandler(object sender, List<int> lockedObjs);

        public event LockedObjsChangedEventHandler LockedObjsChanged;

        private static readonly Settings instance = new Settings();

        private readonly List<int> lockedObjs = new List<int>();

        public Settings()
        {
            IsSoundEnabled = true;
            IsAlarmEnabled = true;
            IsMapObjectNameVisible = true;
            IsStateOnMapVisible = true;
            IsSelectionOnMapVisible = true;
            PermanentAlarmSoundFrequency = 10;
            UserDataCheckFrequency = 60;
            DataSourcePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dalmevio", "WebClientSettings.xml");
        }

        public static Settings Instance
        {
            get { return instance; }
        }

        public bool IsSoundEnabled { get; set; }
        public bool IsTraceEnabled { get; set; }
        public bool IsRuleVisualizationEnabled { get; set; }
        public bool IsStateOnMapVisible { get; set; }
        public bool IsSpeedZeroOnMapVisible { get; set; }
        public bool IsMapObjectNameVisible { get; set; }
        public bool IsFuelInfoEnabled { get; set; }
        public bool IsTemperatureInfoEnabled { get; set; }
        public bool IsAvgFuelInfoEnabled { get; set; }
        public bool IsSelectionOnMapVisible { get; set; }
        public bool CustomAlarmSoundEnabled { get; set; }
        public string CustomAlarmSoundPath { get; set; }
        public bool CustomWarningSoundEnabled { get; set; }
        public string CustomWarningSoundPath { get; set; }
        public bool IsExternalXmlTagOnTheMapEnabled { get; set; }
        public string ExternalXmlTagOnTheMap { get; set; }
        public bool PlayAlarmSoundPermanently { get; set; }
        /// <summary>Seconds between two alarm sounds while an alarm lasts.</summary>
        public long PermanentAlarmSoundFrequency { get; set; }
        public bool IsAlarmEnabled { get; set; }
        public bool ConfirmSingleAlarms { get; set; }
        public bool AlwaysShowSpeed { get; set; }
        public bool IsAutoAddObjsEnabled { get; set; }
        public bool IsAutoRemoveObjsEnabled { get; set; }
        /// <summary>Keep the object list filtered by AutoFilterObjsFilter.</summary>
        public bool IsAutoFilterObjsEnabled { get; set; }
        public IExpression AutoFilterObjsFilter { get; set; }
        /// <summary>The filter form's values of the automatic filter.</summary>
        public SettingsContainer FilterControlSettingsContainer { get; set; }
        /// <summary>Name of the binding the user service is reached with.</summary>
        public string BindingType { get; set; }
        /// <summary>Seconds between two checks of the user's objects.</summary>
        public int UserDataCheckFrequency { get; set; }
        /// <summary>Where SaveToDataSource writes.</summary>
        public string DataSourcePath { get; set; }

        /// <summary>Objects kept on the list whatever the automatic filter says.</summary>
        public List<int> GetLockedObjs()
        {
            lock (lockedObjs) return lockedObjs.ToList();
        }

        public void AddToLockedObjs(List<int> objIds)
        {
            lock (lockedObjs) lockedObjs.AddRange(objIds.Where(i => !lockedObjs.Contains(i)));
            raiseLockedObjsChanged();
        }

        public void RemoveFromLockedObjs(List<int> objIds)
        {
            lock (lockedObjs) lockedObjs.RemoveAll(objIds.Contains);
            raiseLockedObjsChanged();
        }

        public void RemoveFromLockedObjs(int objId)
        {
            RemoveFromLockedObjs(new List<int> { objId });
        }

        private void raiseLockedObjsChanged()
        {
            LockedObjsChangedEventHandler handler = LockedObjsChanged;
            if (handler != null)
                handler(this, GetLockedObjs());
        }

        /// <summary>Writes the settings (simple values, the automatic filter, its form values and the locked objects).</summary>
        public Task SaveToDataSource()
        {
            XElement root = new XElement("Settings");
            foreach (PropertyInfo property in GetType().GetProperties().Where(p => p.CanWrite && (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType.IsEnum)))
                root.Add(new XElement(property.Name, property.GetValue(this, null)));
            if (AutoFilterObjsFilter != null)
                root.Add(new XElement("AutoFilterObjsFilter", AutoFilterObjsFilter.ToXElement()));
            if (FilterControlSettingsContainer != null)
                root.Add(new XElement("FilterControlSettingsContainer", FilterControlSettingsContainer.ToXElement()));
            root.Add(new XElement("LockedObjs", GetLockedObjs().Select(i => new XElement("ObjId", i))));
            string path = DataSourcePath;
            return Task.Factory.StartNew(() =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                root.Save(path);
            });
        }
    }
}
