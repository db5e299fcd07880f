namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Calendar is 2 here, while CalendarItems numbers its single Calender item 1.
    /// </summary>
    public enum PersonalTabProgramItems
    {
        /// <summary>
        /// MyPage
        /// </summary>
        MyPage = 1,
        /// <summary>
        /// Takvim
        /// </summary>
        Calendar = 2,
        /// <summary>
        /// Raporlarım
        /// </summary>
        MyReports = 3,
        /// <summary>
        /// Özel Raporlarım
        /// </summary>
        MyCustomReports = 4

    }
}
