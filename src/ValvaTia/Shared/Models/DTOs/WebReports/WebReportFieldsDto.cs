namespace ValvaTia.Shared.Models.DTOs.WebReports
{
    public class WebReportFieldsDto
    {
    }
}
