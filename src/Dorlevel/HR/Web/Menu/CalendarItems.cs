namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Single-entry enum; the member is spelled Calender, like HRModulItems.Calender.
    /// </summary>
    public enum CalendarItems
    {
        /// <summary>
        /// Takvim
        /// </summary>
        Calender = 1,
    }
}
