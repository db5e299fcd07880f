namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Property names of the recruit entities used in grid filters (CvSummEntity).
    /// </summary>
    public static class PropertyNames
    {
        public const string AccountId = "AccountId";
        public const string DeletedCv = "DeletedCv";
    }
}
