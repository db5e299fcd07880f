namespace Dorlevel.Framework.SsoService.SsoContracts.Enums
{
    /// <summary>
    /// Claim types that the SSO sign-in puts into the signed-in user's token, beside the standard name claim
    /// (read back by SsoWebUtils).
    /// </summary>
    public static class NClaimTypes
    {
        public const string UserId = "urn:dorlevel:sso:claims:userid";
        public const string UId = "urn:dorlevel:sso:claims:uid";
        public const string Password = "urn:dorlevel:sso:claims:password";
        public const string SessionName = "urn:dorlevel:sso:claims:sessionname";
        public const string MobileId = "urn:dorlevel:sso:claims:mobileid";
        public const string IpAddress = "urn:dorlevel:sso:claims:ipaddress";
        public const string ComputerName = "urn:dorlevel:sso:claims:computername";
    }
}
