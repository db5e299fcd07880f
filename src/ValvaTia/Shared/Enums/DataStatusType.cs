/*
 * Tracks the status of data creation and updates; the later names are aliases for the first six
 * values.
 */
namespace ValvaTia.Shared.Enums
{
    public enum DataStatusType
    {
        Undefined = 0,
        Creating = 1,
        NotCreated = 2,
        Updating = 3,
        NotUpdated = 4,
        Updated = 5,
        None = Undefined,
        /// <summary>
        /// Each alias equals its target, so converting value 1 to text may give either name.
        /// </summary>
        DatabaseBackupUpdating = Creating,
        ErrorDatabaseBackup = NotCreated,
        DatabaseDataDetailsUpdating = Updating,
        ErrorDatabaseDataDetails = NotUpdated,
        DatabaseDataDetailsUpdated = Updated
    }
}
