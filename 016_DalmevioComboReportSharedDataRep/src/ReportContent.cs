using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Dalmevio.Combo.ReportData;
using Dalmevio.Combo.UserData;

namespace Dalmevio.Combo.Report.Shared.Data.Reports
{
    /// <summary>What a report shows: the report, its definition (.rdlc), its footer and the user it is made for.</summary>
    public abstract class ReportContent
    {
        protected ReportContent(ComboReport report, string rdlcFilePath, string footer, ComboUserData userData)
        {
        }

        /// <summary>
        /// A report definition names the assemblies of its code modules with their full names (version included). Each
        /// code module whose assembly is among the given ones (null: those loaded in this application domain) under
        /// another full name gets that full name, in a copy of the definition in the temp folder whose path is
        /// returned. When nothing had to be replaced the given path is returned.
        /// </summary>
        public static string ReplaceCodeModulesAndGetNewFilePathIfNeeded(string rdlcFilePath, IEnumerable<Assembly> assemblies)
        {
            XDocument definition = XDocument.Load(rdlcFilePath);
            List<Assembly> available = (assemblies ?? AppDomain.CurrentDomain.GetAssemblies()).ToList();
            bool replaced = false;
            foreach (XElement codeModule in definition.Descendants().Where(e => e.Name.LocalName == "CodeModule"))
            {
                string name = new AssemblyName(codeModule.Value.Trim()).Name;
                Assembly assembly = available.FirstOrDefault(a => a.GetName().Name == name);
                if (assembly != null && assembly.FullName != codeModule.Value.Trim())
                {
                    codeModule.Value = assembly.FullName;
                    replaced = true;
                }
            }
            if (!replaced)
                return rdlcFilePath;

            string newFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(rdlcFilePath) + "." + Guid.NewGuid().ToString("N") + ".rdlc");
            definition.Save(newFilePath);
            return newFilePath;
        }
    }
}
