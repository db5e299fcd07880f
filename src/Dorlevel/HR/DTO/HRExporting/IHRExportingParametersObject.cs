namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// The parameters of an export (HeadCountAnalyzeParametersDTO, ScenarioDifferenceScenarioParametersDTO, ...),
    /// handed by HRExportingBusiness to the exporting business of the export type, which casts them to its own DTO.
    /// </summary>
    public interface IHRExportingParametersObject
    {
    }
}
