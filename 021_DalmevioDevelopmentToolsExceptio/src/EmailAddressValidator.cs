using System;

namespace Dalmevio.Development.Tools
{
    /// <summary>Checks of addresses typed by the user.</summary>
    public static class EmailAddressValidator
    {
        /// <summary>True when the text is an absolute http or https URL.</summary>
        public static bool ValidateUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
