namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    /// <summary>
    /// Exposes only widget visibility. It has no tabs and no menu item.
    /// </summary>
    public class B2ESurveyViewData : B2EViewDataBase
    {
        public bool WidgetVisible { get; set; }
    }
}
