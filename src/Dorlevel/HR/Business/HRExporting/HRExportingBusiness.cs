using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Enums.HRExporting;
using Dorlevel.HR.Lib.Helpers.Calculation;

namespace Dorlevel.HR.Business.HRExporting
{
    /// <summary>
    /// Dispatcher: picks the exporter registered for the export type and hands it the parameters
    /// unchanged.
    /// </summary>
    public class HRExportingBusiness : HrBaseBusiness
    {

        private HRExportingTypeEnum _exportingType;
        private IHRExportingParametersObject _exportingParameters;

        public HRExportingBusiness(HRExportingTypeEnum exportingType, IHRExportingParametersObject exportingParameters)
		{
            _exportingType = exportingType;
            _exportingParameters = exportingParameters;
		}

        public HrExportingFileDTO GetExportingFile()
        {
            // A new exporter is created on every call. The parameters object must be the type that
            // exporter casts to, or the call fails inside it.
            var exportingBusiness = CalculationHelper.GetInstance<IHRExporting>(HRExportingType.BusinessClasses[_exportingType]);
            return exportingBusiness.GetExportingFile(_exportingParameters);
        }

    }
}
