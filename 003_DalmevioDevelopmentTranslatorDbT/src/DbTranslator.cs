namespace Dalmevio.Development.Translator
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Threading;
    using Dalmevio.Development.Translator.DbTranslatorShared.Data;

    /// <summary>
    /// Translator of the programs: the translation of a key in the thread's culture, taken from the table of
    /// TranslationData entries shipped with the program (Translations\&lt;culture&gt;.xml beside the program,
    /// a DataContract list of TranslationData); a key with no entry stays as it is.
    /// </summary>
    public static class DbTranslator
    {
        // Table of each culture, read once from its file.
        private static readonly Dictionary<string, Dictionary<string, string>> tables = new Dictionary<string, Dictionary<string, string>>();

        // Culture that the application started in.
        private static readonly string applicationCulture = Thread.CurrentThread.CurrentUICulture.Name;

        // Window whose texts this thread sets: its own entries "<window>:<key>" come before the plain key.
        [ThreadStatic]
        private static string window;

        public static string Translate(string key)
        {
            return Translate(key, null, null);
        }

        /// <summary>
        /// Translation of the key in the thread's culture. TranslationData holds no context, so the context does
        /// not select an entry; the entry "&lt;window&gt;:&lt;key&gt;" of the window set by SetWindow comes before the
        /// plain key; args fill the placeholders {0}, {1}... of the translation.
        /// </summary>
        public static string Translate(string key, string context, List<string> args = null)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }

            string text;
            Dictionary<string, string> table = GetTable(GetThreadCulture());
            if ((window == null || !table.TryGetValue(window + ":" + key, out text)) && !table.TryGetValue(key, out text))
            {
                text = key;
            }

            return args != null && args.Count > 0 ? string.Format(text, args.ToArray()) : text;
        }

        /// <summary>
        /// Window (its class name) whose own entries the translations on this thread look up first; null for none.
        /// </summary>
        public static void SetWindow(string name)
        {
            window = name;
        }

        public static void SetThreadCulture(string culture)
        {
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(culture ?? string.Empty);
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        public static string GetThreadCulture()
        {
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        public static string GetApplicationCulture()
        {
            return applicationCulture;
        }

        private static Dictionary<string, string> GetTable(string culture)
        {
            lock (tables)
            {
                Dictionary<string, string> table;
                if (!tables.TryGetValue(culture, out table))
                {
                    table = new Dictionary<string, string>();
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translations", culture + ".xml");
                    if (culture.Length > 0 && File.Exists(file))
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            foreach (TranslationData entry in (List<TranslationData>)new DataContractSerializer(typeof(List<TranslationData>)).ReadObject(stream))
                            {
                                if (!string.IsNullOrEmpty(entry.Key) && !string.IsNullOrEmpty(entry.Value))
                                {
                                    table[entry.Key] = entry.Value;
                                }
                            }
                        }
                    }

                    tables[culture] = table;
                }

                return table;
            }
        }
    }

    /// <summary>
    /// Translation of a text used as its own key ("...".Translate()).
    /// </summary>
    public static class DbTranslatorExtensions
    {
        public static string Translate(this string key)
        {
            return DbTranslator.Translate(key);
        }
    }
}
