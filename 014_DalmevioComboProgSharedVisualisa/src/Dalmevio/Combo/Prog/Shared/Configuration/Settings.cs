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

        /// <summary>A COMBO 3 configuration is read back and compared after each write.</summary>
        public bool CheckCombo3ConfigurationAfterSave = true;

        /// <summary>Where the XML-configured windows keep copies of what they read and wrote (ends with a separator).</summary>
        public static string AppXmlDataDirectory
        {
            get
            {
                string dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XmlData") + System.IO.Path.DirectorySeparatorChar;
                System.IO.Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
