using System.Data;
using System.Collections.Generic;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.HRExporting.Utility;
using Dorlevel.HR.Business.HeadCountPlanning;


namespace Dorlevel.HR.Business.HRExporting
{
    public class HeadCountAnalyzeOrgItemListExportingBusiness : HeadCountAnalyzeBusiness, IHRExporting
    {
        private ExcelDTO GenerateOrgItemListExcelDTO(HeadCountAnalyzeParametersDTO parametersDTO)
        {
            ExcelDTO excelDTO = new ExcelDTO();

            var currentHeadCount = BaseDAO.Get<Entity.HeadCountPlanning.HeadCountEntity>(parametersDTO.HeadCountPeriodId);

            var currentScenario = BaseDAO.Get<ScenarioEntity>(parametersDTO.ScenarioId);

            excelDTO.DocumentTitle = TurkishConvertor.ConvertToTurkish(TurkishConvertor.ConvertToTurkish(HrEnumHelper.GetEnumDisplayName(parametersDTO.ObjectType)) + "_" + TurkishConvertor.ConvertToTurkish(currentScenario.Code) + "_vs_" + TurkishConvertor.ConvertToTurkish(currentScenario.Code));

            excelDTO.Worksheets = new List<WorksheetDTO>();

            WorksheetDTO worksheetDTO = new WorksheetDTO();

            DataTable headerTable = new DataTable();

            // Columns added by name alone are string-typed, so counts and percentages are stored
            // as text. Names must be distinct: if parametersDTO.Name equals a translated header,
            // Columns.Add throws DuplicateNameException.
            headerTable.Columns.Add(parametersDTO.Name);
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.TotalCount));
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.PlannedCount));
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.IsEmptyPosCount));
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.TotalPercentage));
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.Staff));
            headerTable.Columns.Add(NLanguageResource.Translate(LangEmployee.Change));

            var groupList = GetOrgItems(parametersDTO.HeadCountPeriodId, parametersDTO.ScenarioId, parametersDTO.ObjectType);
            DataRow detailRow;

            foreach (var group in groupList)
            {
                // Cells are filled by position, so these indexes must follow the order the columns
                // were added above. An empty group list gives a sheet with headers only.
                detailRow = headerTable.NewRow();
                
                detailRow[0] = TurkishConvertor.ConvertToTurkish(group.Name);
                detailRow[1] = group.TotalCount;
                detailRow[2] = group.FullCount;
                detailRow[3] = group.EmptyCount;
                detailRow[4] = group.TotalPercentage;
                detailRow[5] = group.StaffCount;
                detailRow[6] = group.TotalDiffCount;

                headerTable.Rows.Add(detailRow);
            }


            worksheetDTO.Data = headerTable;

            excelDTO.Worksheets.Add(worksheetDTO);

            return excelDTO;

        }

        public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
        {
            // Any parameters type other than HeadCountAnalyzeParametersDTO throws
            // InvalidCastException here.
            var parametersDTO = (HeadCountAnalyzeParametersDTO)exportingParameters;
            ExcelDTO excelDTO = GenerateOrgItemListExcelDTO(parametersDTO);
            // The bytes are built from the finished DTO, so the sheets must be filled first. The
            // same object is returned with both the sheets and the bytes.
            excelDTO.FileContent = ExcelExportingUtil.GenerateExcelAsByteArray(excelDTO);
            return excelDTO;
        }
    }

}
