using System;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Configuration
{
    /// <summary>
    /// Program-wide configuration. The user role comes from the program's settings
    /// (Settings.UserRole); nothing here grants a role that the settings do not name.
    /// </summary>
    public static class ComboProgConfiguration
    {
        public enum UserRoleType
        {
            Normal,
            Advanced,
            Technician,
            OPERATOR
        }

        /// <summary>Culture of the translation table the program ships with.</summary>
        public const string CURRENTCULTUREID = "pl-PL";

        /// <summary>Car database beside the program.</summary>
        public static string CAR_DB_MERGED_FILE
        {
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CarDb.xml"); }
        }

        /// <summary>Role marker of the window titles, e.g. " - Technician".</summary>
        public static string USER_ROLE_TITLE
        {
            get { return " - " + DbTranslator.Translate(Settings.Instance.UserRole); }
        }

        /// <summary>Program built for the ISR motor devices only (setting ProgramType).</summary>
        public static bool IsISRMotorProgramType
        {
            get { return Settings.Instance.ProgramType == "ISRMotor"; }
        }

        /// <summary>True when the role read from the settings is the given one.</summary>
        public static bool CheckUserRole(UserRoleType role)
        {
            UserRoleType current;
            return Enum.TryParse(Settings.Instance.UserRole, false, out current) && current == role;
        }

        /// <summary>The producer's role (Advanced) may change a SIM device's communication settings.</summary>
        public static bool IsProducer
        {
            get { return CheckUserRole(UserRoleType.Advanced); }
        }
    }
}
