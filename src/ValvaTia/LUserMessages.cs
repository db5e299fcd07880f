using ValvaTia.Helper;

namespace ValvaTia
{
    /// <summary>
    /// The user messages of the linked-table and filter helpers, by the numbers the code names them with; each is the
    /// LUserMessages_* string of the tool's resources that matches where it is shown.
    /// </summary>
    public static class LUserMessages
    {
        public static string msg3 => LocalizationHelper.localize("LUserMessages_NoDateConvertion");
        public static string msg4 => LocalizationHelper.localize("LUserMessages_DateVariableNotResolved");
        public static string msg11 => LocalizationHelper.localize("LUserMessages_RelatedTableNorFound");
        public static string msg12 => LocalizationHelper.localize("LUserMessages_NotCreatTable");
        public static string msg13 => LocalizationHelper.localize("LUserMessages_NotReadTableDetail");
        public static string msg14 => LocalizationHelper.localize("LUserMessages_EraseTable");
        public static string msg15 => LocalizationHelper.localize("LUserMessages_TransferCompleted");
        public static string msg16 => LocalizationHelper.localize("LUserMessages_ThereIsRelatedTable");
        public static string msg17 => LocalizationHelper.localize("LUserMessages_SameTableNameInDatabase");
        public static string msg18 => LocalizationHelper.localize("LUserMessages_HasSameTableName");
        public static string msg19 => LocalizationHelper.localize("LUserMessages_TransferAgain");
        public static string confirmDeleteLine => LocalizationHelper.localize("LUserMessages_EraseRow");
    }
}
