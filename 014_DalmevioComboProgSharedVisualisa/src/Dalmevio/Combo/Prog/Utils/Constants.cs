namespace Dalmevio.Combo.Prog.Utils
{
    /// <summary>Values the windows show in place of data.</summary>
    public static class Constants
    {
        public static class StringValue
        {
            /// <summary>Shown in a field whose value is fixed elsewhere (and is not written back).</summary>
            public const string None = "---";
        }
    }
}
