namespace Dalmevio.Development.Tools.Credentials
{
    /// <summary>The user name a company user logs in to the services with.</summary>
    public static class CompanyUserCredentials
    {
        /// <summary>"company\user".</summary>
        public static string GetCredentialsString(string companyName, string userName)
        {
            return string.Format("{0}\\{1}", companyName, userName);
        }
    }
}
