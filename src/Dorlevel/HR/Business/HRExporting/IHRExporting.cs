using Dorlevel.HR.DTO.HRExporting;

namespace Dorlevel.HR.Business.HRExporting
{
    public interface IHRExporting
    {
        /// <summary>
        /// One call returns the whole export file for the parameters.
        /// </summary>
        HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters);
    }
}
