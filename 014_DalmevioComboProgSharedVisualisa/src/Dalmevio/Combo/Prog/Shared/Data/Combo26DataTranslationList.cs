namespace Dalmevio.Combo.Prog.Shared.Data
{
    /// <summary>Keys of the translation table for the COMBO 2.6 window's fuel status fields.</summary>
    public static class Combo26DataTranslationList
    {
        /// <summary>A tank that is not measured.</summary>
        public const string NA = "Nie dotyczy";

        /// <summary>Calibration limits the user's role may not see.</summary>
        public const string DATA_NOT_VALID = "Dane niedostępne";
    }
}
