namespace Dorlevel.HR.Entity.Enums.B2E.Tab
{
    public enum SuggestionComplaintTabEnum
    {
        /// <summary>
        /// Zero-based, so an unset value means MySuggestions.
        /// </summary>
        MySuggestions = 0,
        MySuggestionAssignments = 1
    }
}
