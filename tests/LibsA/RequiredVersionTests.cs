using System;
using System.IO;
using Dalmevio.WebTools.VersionVerifier.Tools;
using Ionic.Zip;
using Xunit;

namespace Dalmevio.Tests.LibsA
{
    public class RequiredVersionTests
    {
        // Build part 9000 = 2024-08-22, 9010 = 2024-09-01, 9050 = 2024-10-11.
        [Fact]
        public void DecidesUpgradeByMinimumVersionOrByBuildAge()
        {
            Assert.True(RequiredVersion.MustBeUpgraded(true, "3.1.9000.0", "3.1.9010.0", 0, null));
            Assert.False(RequiredVersion.MustBeUpgraded(true, "3.1.9010.100", "3.1.9010.0", 0, null));
            // A higher minor part needs no upgrade, whatever its build date.
            Assert.False(RequiredVersion.MustBeUpgraded(true, "3.2.1.0", "3.1.9010.0", 0, null));
            // Under a lower major part a higher minor part decides nothing.
            Assert.True(RequiredVersion.MustBeUpgraded(true, "3.5.8000.0", "4.0.9000.0", 0, null));
            Assert.False(RequiredVersion.MustBeUpgraded(true, "3.1.9000.0", "", 0, null));

            Assert.True(RequiredVersion.MustBeUpgraded(false, "3.1.9000.0", null, 30, "3.1.9050.0"));
            Assert.False(RequiredVersion.MustBeUpgraded(false, "3.1.9030.0", null, 30, "3.1.9050.0"));
            // With no version to compare, the age counts from today.
            Assert.True(RequiredVersion.MustBeUpgraded(false, "3.1.9000.0", null, 30, ""));
        }

        [Fact]
        public void ReadsTheBuildDateOfADatabasePackage()
        {
            string zipPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("db.sqlite", new byte[] { 1, 2, 3 });
                zip.AddEntry("VERSION.TXT", "20240517");
                zip.Save(zipPath);
            }

            Assert.Equal(new DateTime(2024, 5, 17), RequiredVersion.GetCPDBVersionDate(zipPath));
            Assert.Equal(DateTime.MinValue, RequiredVersion.GetCPDBVersionDate(zipPath + ".missing"));
        }
    }
}
