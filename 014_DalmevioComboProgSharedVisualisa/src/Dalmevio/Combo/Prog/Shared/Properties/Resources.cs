using System.Drawing;
using Dalmevio.Development.Translator;

namespace Dalmevio.Combo.Prog.Shared.Properties
{
    /// <summary>
    /// The program's art and strings. The original art is not in the repository: every image is a
    /// blank placeholder.
    /// </summary>
    public static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(32, 32);
        }

        public static Icon _32x32
        {
            get { return Icon.FromHandle(Blank().GetHicon()); }
        }

        public static Image isrm_logo { get { return Blank(); } }
        public static Image productNameIcon { get { return Blank(); } }
        public static Image companyNameIcon { get { return Blank(); } }

        public static string TryToReestablishConnection
        {
            get { return DbTranslator.Translate("Połączenie z urządzeniem zostało przerwane. Okno zostanie zamknięte, połącz się ponownie.", null, null); }
        }

        /// <summary>Lamps of the input states: green (active), red (unstable), grey (inactive).</summary>
        public static Bitmap zielony2 { get { return Blank(); } }
        public static Bitmap czerwony2 { get { return Blank(); } }
        public static Bitmap szary2 { get { return Blank(); } }
    }
}
