/*
 * Turns an HTML export request into a PDF file. GetExportingFile casts the generic parameters to
 * the HTML-to-PDF type, and MapToPdfFile copies the name, HTML text and paper size into a new file
 * object. GeneratePDF then reads that object, and its output becomes the object's FileContent
 * before it is returned.
 */
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Lib.Helpers.OrganizationMan;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.DTO.Exceptions;
using Dorlevel.HR.Business.HRExporting.Utility;

namespace Dorlevel.HR.Business.HRExporting
{
    public class HtmlToPDFExportingBusiness : HrBaseBusiness, IHRExporting
    {

		public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
		{
            // A direct cast, so any other IHRExportingParametersObject implementation throws
            // InvalidCastException.
            HtmlToPdfParemetersDTO parametersDTO = (HtmlToPdfParemetersDTO)exportingParameters;

            HtmlToPdfFileDTO pdfFileDTO = MapToPdfFile(parametersDTO);

            // GeneratePDF receives the mapped object, so the mapping has to happen first.
            pdfFileDTO.FileContent = HtmlToPdfExportingUtil.GeneratePDF(pdfFileDTO);

            return pdfFileDTO;
		}

        private HtmlToPdfFileDTO  MapToPdfFile(HtmlToPdfParemetersDTO parameters)
        {
            HtmlToPdfFileDTO htmlFileDTO = new HtmlToPdfFileDTO();

            htmlFileDTO.DocumentTitle = parameters.Name;
            htmlFileDTO.HtmlText = parameters.HtmlText;
            htmlFileDTO.PaperHeight = parameters.PaperHeight;
            htmlFileDTO.PaperWidth = parameters.PaperWidth;

            return htmlFileDTO;
        }
	}
}
