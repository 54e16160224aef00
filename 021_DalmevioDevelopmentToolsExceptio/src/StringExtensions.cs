using System;
using System.Globalization;

namespace Dalmevio.Development.Tools
{
    /// <summary>
    /// Conversions of a text (a registry or settings value) to a typed value.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The text as a T (an enum by its member name or number); throws when it is no T.
        /// </summary>
        public static T As<T>(this string value)
        {
            if (typeof(T).IsEnum)
            {
                return (T)Enum.Parse(typeof(T), value, true);
            }

            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text as a T, or the fallback when the text is missing or no T.
        /// </summary>
        public static T SafeAs<T>(this string value, T fallback)
        {
            try
            {
                return value == null ? fallback : value.As<T>();
            }
            catch (Exception)
            {
                return fallback;
            }
        }
    }
}
