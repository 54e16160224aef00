namespace Dalmevio.Combo.ComboClient3.Customization
{
    /// <summary>Customer versions of the client.</summary>
    public enum ComboClientCustomVersion
    {
        Standard,
        Web,
        DalriFen,
    }

    /// <summary>Which customer version this client is (set by the host at start).</summary>
    public static class ComboClientCustom
    {
        public const string WEB_CLIENT_APP_NAME = "ComboWebClient";
        public const string APP_CLIENT_APP_NAME = "ComboClient";

        public static ComboClientCustomVersion Version = ComboClientCustomVersion.Web;

        public static bool IsWebVersion(ComboClientCustomVersion version)
        {
            return version == ComboClientCustomVersion.Web;
        }
    }
}
