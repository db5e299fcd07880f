namespace Dorlevel.HR.Business.SearchEngine.Core.Implementation
{
    /// <summary>
    /// Index field names; DocPublishDate is stored as "Date" and DocGroupId as "GroupId".
    /// </summary>
    public class DocumentIndexFields
    {
        public const string DocId = "DocId";
        public const string DocName = "Name";
        public const string DocContent = "Content";
        public const string DocContent_Type = "ContentType";
        public const string DocPublishDate = "Date";
        public const string DocGroupId = "GroupId";
        public const string DocTableTypeId = "TableTypeId";
        public const string DocUserId = "UserId";
        public const string DocCompanyId = "CompanyId";
    }
}
