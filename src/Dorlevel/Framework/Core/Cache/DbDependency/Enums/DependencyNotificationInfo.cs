namespace Dorlevel.Framework.Core.Cache.DbDependency.Enums
{
    /// <summary>
    /// Unknown and AlreadyChanged are the only negative members; the rest count up from zero.
    /// </summary>
    public enum DependencyNotificationInfo
    {
        // From MSDN: Queue the message and allow processing to proceed. For example,
        // the code cannot parse the notification type.
        AlreadyChanged = -2,
        Unknown = -1,

        // From MSDN: The underlying data has been changed in a way that would cause
        // the result set of the query batch to change. No additional information provided.
        Truncate = 0,


        // From MSDN: The underlying data has been added to, for example, with an insert.
        Insert = 1,

        // From MSDN: The underlying data has been changed, for example, with an update.
        Update = 2,

        // From MSDN: The underlying data has been deleted from, for example, with a
        // delete.
        Delete = 3,

        // From MSDN: The object referenced by the query has been dropped.
        Drop = 4,

        // From MSDN: The object referenced by the query has been altered, for example,
        // parameters changed, definition updated.
        Alter = 5,

        // From MSDN: The instance of SQL Server handling the registration has been
        // restarted.
        Restart = 6,

        // From MSDN: An internal error occurred inside SQL Server.
        Error = 7,
        /// <summary>
        /// Implicit values continue from Error = 7: Query = 8, Invalid = 9 and so on up to Merge =
        /// 16. Inserting or reordering members here shifts every later number.
        /// </summary>
        Query,
        Invalid,
        Options,
        Isolation,
        Expired,
        Resource,
        PreviousFire,
        TemplateLimit,
        Merge
    }
}
