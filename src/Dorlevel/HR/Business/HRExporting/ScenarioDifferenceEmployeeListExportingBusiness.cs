/*
 * Builds a one-sheet Excel export that sets the employees of two scenarios side by side and
 * returns it as the export file. GetExportingFile casts the incoming parameters and calls
 * GenerateEmployeeListExcelDTO. That method loads both scenarios and the employee union through
 * the inherited analysis methods and fills a three-column DataTable. The workbook bytes are
 * generated from the DTO only after the table is in place.
 */
namespace Dorlevel.HR.Business.HRExporting
{
    #region Using Directives

    using System.Collections.Generic;
    using Dorlevel.HR.DTO.HRExporting;
    using Dorlevel.HR.Business.Organization;
    using Dorlevel.HR.DTO.Organization.ScenarioDetails;
    using Dorlevel.HR.Entity.Enums.Organization;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Lib.Helpers.General;
    using Dorlevel.HR.Business.HRExporting.Utility;

    #endregion

    public class ScenarioDifferenceEmployeeListExportingBusiness : ScenarioDifferenceAnalyzeBusiness, IHRExporting
    {
        /// <summary>
        /// Columns are added in the order name, first scenario, second scenario, so the rows below
        /// can be filled by index 0 to 2. The title joins the translated word for employee with
        /// both scenario codes: for codes A and B it reads "&lt;Employee&gt;_A_vs_B".
        /// </summary>
        ExcelDTO GenerateEmployeeListExcelDTO(ScenarioDifferenceScenarioParametersDTO parametersDTO)
        {
            ExcelDTO excelDto = new ExcelDTO();
            ScenarioDTO scenario1 = GetScenarioById(parametersDTO.Scenario1Id);
            ScenarioDTO scenario2 = GetScenarioById(parametersDTO.Scenario2Id);

            // One row is written for each entry of this list, in the order it is returned. An
            // empty list yields a sheet with headers only.
            List<ScenarioDifferenceEmployeeSummariesDTO> differenceList = GetEmployeesList_Union(parametersDTO.Scenario1Id, parametersDTO.Scenario2Id);

            excelDto.DocumentTitle = TurkishConvertor.ConvertToTurkish(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Employee) + "_" +
                                    TurkishConvertor.ConvertToTurkish(scenario1.Code) + "_vs_" +
                                    TurkishConvertor.ConvertToTurkish(scenario2.Code));

            excelDto.Worksheets = new List<WorksheetDTO>();

            WorksheetDTO worksheet = new WorksheetDTO();
            worksheet.HeaderTitle = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Employee);
            worksheet.Name = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Employee);

            System.Data.DataTable table = new System.Data.DataTable();

            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.FullName));

            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.ActiveView) + " : " + TurkishConvertor.ConvertToTurkish(scenario1.Name));
            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.TargetView) + " : " + TurkishConvertor.ConvertToTurkish(scenario2.Name));

            foreach (ScenarioDifferenceEmployeeSummariesDTO item in differenceList)
            {
                var newRow = table.NewRow();

                newRow[0] = TurkishConvertor.ConvertToTurkish(item.EmployeeFullName);
                // An employee with no positions text in a scenario gets an empty cell instead of a
                // null, and the converter is not called on it.
                newRow[1] = string.IsNullOrEmpty(item.Scenario1Positions) ? "" : TurkishConvertor.ConvertToTurkish(item.Scenario1Positions);
                newRow[2] = string.IsNullOrEmpty(item.Scenario2Positions) ? "" : TurkishConvertor.ConvertToTurkish(item.Scenario2Positions);

                table.Rows.Add(newRow);
            }

            worksheet.Data = table;

            excelDto.Worksheets.Add(worksheet);

            return excelDto;
        }

        public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
        {
            // The parameters must be the scenario-difference type, because any other
            // implementation makes this cast throw InvalidCastException.
            ScenarioDifferenceScenarioParametersDTO excelParameters = (ScenarioDifferenceScenarioParametersDTO)exportingParameters;
            ExcelDTO excelDto = GenerateEmployeeListExcelDTO(excelParameters);
            // FileContent is produced from the finished DTO, so the worksheet must be complete
            // before this call.
            excelDto.FileContent = ExcelExportingUtil.GenerateExcelAsByteArray(excelDto);
            return excelDto;
        }
    }
}
