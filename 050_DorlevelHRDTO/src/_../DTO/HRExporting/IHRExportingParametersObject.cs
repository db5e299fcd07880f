namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// The parameters of an HR export (head count analysis, id-code-name list, scenario difference, HTML to PDF);
    /// each exporting business casts it to its own parameters DTO.
    /// </summary>
    public interface IHRExportingParametersObject
    {
    }
}
