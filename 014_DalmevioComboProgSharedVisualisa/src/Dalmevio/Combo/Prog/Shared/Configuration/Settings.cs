using System;
using System.IO;
using System.Xml.Serialization;

namespace Dalmevio.Combo.Prog.Shared.Configuration
{
    /// <summary>
    /// Persisted settings of the program, kept as XML in ComboProg.settings.xml beside the program.
    /// </summary>
    public class Settings
    {
        private static Settings instance;

        public static string ApplicationName = "ComboProg";

        /// <summary>File the settings are read from and saved to.</summary>
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ComboProg.settings.xml"); }
        }

        public int TimeOut = 1000;
        public string LastCom = "";
        public string LastPort = "";
        public string LastTabPage;
        public bool ValidateData = true;
        /// <summary>Name of a ComboProgConfiguration.UserRoleType.</summary>
        public string UserRole = "Normal";
        public string ProgramType = "";
        /// <summary>Folder of the installation-report files waiting to be mailed.</summary>
        public string ReportsFolder = "Reports";
        public string SmtpHost = "127.0.0.1";
        public int SmtpPort = 25;
        public string MailFrom = "comboprog@localhost";
        public string MailTo = "reports@localhost";

        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = Load();
                }
                return instance;
            }
        }

        private static Settings Load()
        {
            if (File.Exists(FileName))
            {
                using (FileStream fs = File.OpenRead(FileName))
                {
                    return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
                }
            }
            return new Settings();
        }

        public void Save()
        {
            using (FileStream fs = File.Create(FileName))
            {
                new XmlSerializer(typeof(Settings)).Serialize(fs, this);
            }
        }
        /// <summary>After a COMBO MINI/CAN write over a serial link the configuration is read back and compared.</summary>
        public bool CheckCombo3ConfigurationAfterSave = true;

        /// <summary>Folder of the configuration dumps the XML-configured windows write (with a closing separator).</summary>
        public static string AppXmlDataDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XmlData") + Path.DirectorySeparatorChar; }
        }
    }
}
