using System;

namespace Dalmevio.Text
{
    public static class TextUtil
    {
        /// <summary>A span as days, hours and minutes ("2d 03:15"; "03:15" under a day; negative spans with '-').</summary>
        public static string ToString(TimeSpan span)
        {
            string sign = span < TimeSpan.Zero ? "-" : string.Empty;
            span = span.Duration();
            return sign + (span.Days > 0 ? span.Days + "d " : string.Empty) + span.Hours.ToString("00") + ":" + span.Minutes.ToString("00");
        }
    }
}
