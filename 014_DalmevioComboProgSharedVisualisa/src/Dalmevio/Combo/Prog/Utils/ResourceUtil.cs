using System;
using System.Globalization;
using System.IO;

namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>Program-wide constants the COMBO CAN window uses.</summary>
    public static class ResourceUtil
    {
        public const string EMPTY = "";
        public const string FILE_EXTENSION_TXT = "txt";
        /// <summary>The file manager that shows a folder (xdg-open where there is no Windows explorer).</summary>
        public static readonly string WINDOWS_EXPLORER_EXE = Path.DirectorySeparatorChar == '\\' ? "explorer.exe" : "xdg-open";
        public static readonly string APPLICATION_DIR_SEPARATOR = Path.DirectorySeparatorChar.ToString();
        public static string APPLICATION_START_DIRECTORY { get { return AppDomain.CurrentDomain.BaseDirectory; } }
        /// <summary>Numbers are shown with the invariant culture's decimal point.</summary>
        public static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
    }
}
