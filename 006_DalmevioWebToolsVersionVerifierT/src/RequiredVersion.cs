/*
 * Decides whether a client version needs an upgrade, and reads a date stored inside a zip archive.
 * MustBeUpgraded first compares the major and minor parts of the client version with a reference
 * version. If that does not settle it, the method compares build dates from
 * VersionResolver.GetBuildDate with a threshold taken from either a minimum version or an age
 * window. GetCPDBVersionDate opens an archive and reads a yyyyMMdd date from its version.txt
 * entry. It returns DateTime.MinValue whenever no such date is found or parsed.
 */
using System;
using System.IO;
using System.Globalization;
using System.Runtime.CompilerServices;
using Dalmevio.Development.Tools;
using Ionic.Zip;
using System.Text;
using log4net;

namespace Dalmevio.WebTools.VersionVerifier.Tools
{
    public static class RequiredVersion
    {
        static readonly ILog log;

        static RequiredVersion()
        {
            log = LogManager.GetLogger(typeof(RequiredVersion));
        }

        public static Boolean MustBeUpgraded(Boolean useMinimumRequiredVersionOrAge, 
            String clientVersion, String minimumRequiredVersion, int maxVersionAge, String versionToCompareAge)
        {
            log.Info("Variables: useMinimumRequiredVersion = " + (!useMinimumRequiredVersionOrAge).ToString() +
                ", clientVersion = " + clientVersion +
                (useMinimumRequiredVersionOrAge ? 
                    ", minimumRequiredVersion = " + minimumRequiredVersion :
                    ", versionToCompareAge = " + versionToCompareAge + ", maxVersionAge = " + maxVersionAge));
            // Both strings must have at least two dot-separated numeric parts, or Split/Parse
            // throws. An empty version of the chosen mode skips this pre-check.
            String[] clientVersionParts = clientVersion.Split('.');
            // The flag picks the reference: true uses minimumRequiredVersion, false uses
            // versionToCompareAge.
            String compareVersion = useMinimumRequiredVersionOrAge ? minimumRequiredVersion : versionToCompareAge;
            String[] minimumVersionParts = String.IsNullOrEmpty(compareVersion) ? clientVersionParts : compareVersion.Split('.');
            // A client whose major part is higher than that of the version of the chosen mode, or
            // whose minor part is higher under the same major part, needs no upgrade.
            if (Int32.Parse(clientVersionParts[0]) > Int32.Parse(minimumVersionParts[0])) {
                log.Info("Result = " + false.ToString());
                return false;
            }
            if (Int32.Parse(clientVersionParts[0]) == Int32.Parse(minimumVersionParts[0]) &&
                Int32.Parse(clientVersionParts[1]) > Int32.Parse(minimumVersionParts[1])) {
                log.Info("Result = " + false.ToString());
                return false;
            }
            // A client whose major and minor parts are lower or equal is not rejected here. Build
            // dates alone decide, so 3.2 against 3.4 passes if its build date is not earlier than
            // the threshold.
            DateTime clientBuildDate = VersionResolver.GetBuildDate(clientVersion);
            DateTime minimumBuildDate = DateTime.MinValue;
            if (useMinimumRequiredVersionOrAge) {
                // An empty minimum leaves the threshold at DateTime.MinValue, and no date is
                // earlier than that, so the result is false.
                if (!String.IsNullOrEmpty(minimumRequiredVersion))
                {
                    minimumBuildDate = VersionResolver.GetBuildDate(minimumRequiredVersion);
                }
            } else
            {
                minimumBuildDate = String.IsNullOrEmpty(versionToCompareAge) ? 
                    DateTime.Now.Date : 
                    VersionResolver.GetBuildDate(versionToCompareAge);
                // Example: maxVersionAge 30 with no comparison version sets the threshold 30 days
                // before today, so a client built 31 days ago must be upgraded.
                minimumBuildDate = minimumBuildDate.AddDays(-maxVersionAge);
            }
            log.Info("Result = " + (clientBuildDate < minimumBuildDate).ToString());
            return clientBuildDate < minimumBuildDate;
        }

        public static DateTime GetCPDBVersionDate(String dbFileName)
        {
            // A missing archive yields MinValue instead of an exception.
            if (!File.Exists(dbFileName)) return DateTime.MinValue;
            String versionFileName = "version.txt";
            using (ZipFile zip = ZipFile.Read(dbFileName, new ReadOptions { Encoding = Encoding.UTF8 }))
            {
                foreach (ZipEntry e in zip)
                {
                    // Entry names are matched case-insensitively, and the first match ends the
                    // search.
                    if (e.FileName.ToLowerInvariant() == versionFileName.ToLowerInvariant())
                    {
                        MemoryStream outStream = new MemoryStream();
                        e.Extract(outStream);
                        outStream.Seek(0, SeekOrigin.Begin);
                        using (StreamReader outReader = new StreamReader(outStream))
                        {
                            DateTime result = DateTime.MinValue;
                            // The whole entry text must be exactly eight digits. Under
                            // DateTimeStyles.None a trailing newline or space fails the parse and
                            // leaves MinValue.
                            DateTime.TryParseExact(outReader.ReadToEnd(), "yyyyMMdd", 
                                CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                            return result;
                        }
                    }
                }
            }
            return DateTime.MinValue;
        }
    }
}
