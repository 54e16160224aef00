namespace Dalmevio.Combo.UserData
{
    /// <summary>
    /// Mask that is applied to CompanyAttribute in order to determine which rates and features are available
    /// to the calling software.
    /// </summary>
    public enum CompanyAttributeMask
    {
        /// <summary>
        /// Bit flag; test with (attribute &amp; mask) != 0, since further flags may share the
        /// value.
        /// </summary>
        AltTaxiUserlessCompany = 0x0001,
    }
}
