using System;

namespace Dalmevio.Development.Tools
{
    /// <summary>
    /// Build date of an assembly version numbered automatically ("major.minor.*"): the build part counts the days
    /// since 2000-01-01, the revision part half the seconds since midnight.
    /// </summary>
    public static class VersionResolver
    {
        public static DateTime GetBuildDate(string version)
        {
            Version v = new Version(version);
            return new DateTime(2000, 1, 1).AddDays(Math.Max(v.Build, 0)).AddSeconds(2 * Math.Max(v.Revision, 0));
        }
    }
}
