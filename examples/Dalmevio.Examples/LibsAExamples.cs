using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Dalmevio.Combo.Authorization.Shared.Data;
using Dalmevio.Combo.MessageSystem;
using Dalmevio.Combo.Prog.Utils;
using Dalmevio.Development.Translator;
using Dalmevio.WebTools.VersionVerifier.Tools;
using Ionic.Zip;
using Microsoft.Win32;

namespace Dalmevio.Examples
{
    // Examples of 001, 003, 004, 006, 008 and 021 (README, libs section).
    public static partial class Examples
    {
        /// <summary>Translate &lt;culture&gt; &lt;key&gt;...: each key in that culture (a key with no entry stays).</summary>
        public static void Translate(string[] args)
        {
            DbTranslator.SetThreadCulture(args[0]);
            Console.WriteLine("culture " + DbTranslator.GetThreadCulture() + " (application " + DbTranslator.GetApplicationCulture() + ")");
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + " -> " + DbTranslator.Translate(args[i]));
            }
        }

        /// <summary>EncryptFile [path]: encrypts a file (a sample one when none is given) and decrypts it back.</summary>
        public static void EncryptFile(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "settings-sample.xml");
            if (args.Length == 0)
            {
                File.WriteAllText(path, "<settings><pin>1234</pin></settings>");
            }
            try
            {
                string encrypted = FileEncryptor.fileEncrypt(path);
                string decrypted = FileEncryptor.fileDecrypt(encrypted);
                Console.WriteLine("encrypted: " + encrypted + " (" + new FileInfo(encrypted).Length + " bytes)");
                Console.WriteLine("decrypted: " + decrypted + ", same as the original: " + (Util.CompareByteArrays(File.ReadAllBytes(path), File.ReadAllBytes(decrypted)) == 0));
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine("no such file: " + e.FileName);
            }
        }

        /// <summary>Frames [hex]: cuts the 7E-delimited HDLC frame out of the bytes and shows the BCD, semi-octet and hex conversions.</summary>
        public static void Frames(string[] args)
        {
            byte[] data = Util.ToBytes(args.Length > 0 ? args[0] : "017E21F5597E02");
            if (data == null)
            {
                Console.WriteLine("odd number of hex digits");
                return;
            }
            byte[] frame = Util.GetHDLCFrame(data, 0x7E);
            Console.WriteLine("frame: " + (frame.Length == 0 ? "(no complete frame)" : Util.ToHexString(frame)));
            Console.WriteLine("semi-octet 0x21 -> " + Util.GetNumberFromSemiOctetByte(0x21) + ", \"12\" -> 0x" + Util.GetSemiOctetStringFromNumber("12").ToString("X2"));
            Console.WriteLine("BCD 0x59 -> " + Util.GetBDCValue(0x59) + ", hex " + Util.ToHexStringWihtoutSeparator(data));
        }

        /// <summary>NearestTime &lt;seconds&gt; &lt;gapSeconds&gt;: nearest of the timestamps 0, 10, 40 s to the time; beyond the gap the time itself.</summary>
        public static void NearestTime(string[] args)
        {
            DateTime start = new DateTime(2024, 5, 1, 12, 0, 0);
            var keys = new List<DateTime> { start, start.AddSeconds(10), start.AddSeconds(40) };
            DateTime time = start.AddSeconds(double.Parse(args[0]));
            Console.WriteLine("nearest: " + Util.FindNearestDateTime(time, keys).ToString("HH:mm:ss"));
            Console.WriteLine("within " + args[1] + " s: " + Util.FindNearestDateTime(time, keys, double.Parse(args[1]) * 1000).ToString("HH:mm:ss"));
        }

        /// <summary>SmsProviders: writes three providers (one disabled, one of an unknown type) to HKCU and lists the enabled ones.</summary>
        public static void SmsProviders(string[] args)
        {
            string basePath = @"Software\Dalmevio\Examples";
            using (RegistryKey servers = Registry.CurrentUser.CreateSubKey(basePath + @"\SmsServer"))
            {
                string[,] entries = { { "Modem1", "1", "Modem", "COM3" }, { "Modem2", "0", "Modem", "COM4" }, { "Gateway", "1", "Pigeon", null } };
                for (int i = 0; i < entries.GetLength(0); i++)
                {
                    using (RegistryKey key = servers.CreateSubKey(entries[i, 0]))
                    {
                        key.SetValue("IsEnabled", int.Parse(entries[i, 1]), RegistryValueKind.DWord);
                        key.SetValue("Type", entries[i, 2]);
                        key.SetValue("Name", entries[i, 0]);
                        if (entries[i, 3] != null) key.SetValue("Port", entries[i, 3]);
                    }
                }
            }
            foreach (Phone phone in Phone.getPhonesFromRegistry(@"HKEY_CURRENT_USER\" + basePath))
            {
                Console.WriteLine(phone + "  type " + phone.Type + ", baud " + phone.BaudRate);
            }
            Registry.CurrentUser.DeleteSubKeyTree(basePath);
        }

        /// <summary>MustUpgrade min &lt;client&gt; &lt;minimum&gt; | MustUpgrade age &lt;client&gt; &lt;maxDays&gt; [reference]: must the client version be upgraded.</summary>
        public static void MustUpgrade(string[] args)
        {
            bool minimumMode = args[0] == "min";
            bool result = minimumMode
                ? RequiredVersion.MustBeUpgraded(true, args[1], args.Length > 2 ? args[2] : "", 0, null)
                : RequiredVersion.MustBeUpgraded(false, args[1], null, int.Parse(args[2]), args.Length > 3 ? args[3] : "");
            Console.WriteLine("must be upgraded: " + result);
        }

        /// <summary>DbPackageDate [zip]: build date from version.txt in a database package (a sample one when none is given).</summary>
        public static void DbPackageDate(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "cpdb-sample.zip");
            if (args.Length == 0)
            {
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddEntry("version.txt", "20240517");
                    zip.Save(path);
                }
            }
            DateTime date = RequiredVersion.GetCPDBVersionDate(path);
            Console.WriteLine(path + ": " + (date == DateTime.MinValue ? "no package or no date" : date.ToString("yyyy-MM-dd")));
        }

        /// <summary>Rights: a user's effective rights merged from two grants (denial wins, defaults from the catalogue), before and after a DataContract round trip.</summary>
        public static void Rights(string[] args)
        {
            var rights = new EffectiveAuthorizationData(AuthorizationActors.User, 7);
            rights.UnionWith(new HashSet<PrivilegeActions> { PrivilegeActions.View, PrivilegeActions.Delete }, new HashSet<PrivilegeActions>(), 10, PrivilegeCodes.Privilege_Report_Driver);
            rights.UnionWith(new HashSet<PrivilegeActions>(), new HashSet<PrivilegeActions> { PrivilegeActions.Delete }, 3, PrivilegeCodes.Privilege_Report_Driver);
            var serializer = new DataContractSerializer(typeof(EffectiveAuthorizationData));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, rights);
            stream.Position = 0;
            var copy = (EffectiveAuthorizationData)serializer.ReadObject(stream);
            foreach (var data in new[] { rights, copy })
            {
                Console.WriteLine((data == rights ? "merged:     " : "round trip: ")
                    + "Report_Driver View " + data.IsAuthorized(PrivilegeCodes.Privilege_Report_Driver, PrivilegeActions.View)
                    + ", Delete " + data.IsAuthorized(PrivilegeCodes.Privilege_Report_Driver, PrivilegeActions.Delete)
                    + "; Report_Summary (default) View " + data.IsAuthorized(PrivilegeCodes.Privilege_Report_Summary, PrivilegeActions.View)
                    + ", Execute " + data.IsAuthorized(PrivilegeCodes.Privilege_Report_Summary, PrivilegeActions.Execute));
            }
        }
    }
}
