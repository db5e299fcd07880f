namespace Dorlevel.HR.Entity.Attributes
{
    /// <summary>
    /// Catalog keys of the lookups defined for searches (the keys NLookup takes, as registered by the HR lookup configurator).
    /// </summary>
    public static class LookupDefinedSearches
    {
        public const string _Advertisement = "_Advertisement";
        public const string _CV = "_CV";
        public const string _Country_HR = "_Country_HR";
        public const string _DriversLicense = "_DriversLicense";
        public const string _EmployeeSummary = "_EmployeeSummary";
        public const string _InterviewLocation = "_InterviewLocation";
        public const string _InterviewStatus = "_InterviewStatus";
    }
}
