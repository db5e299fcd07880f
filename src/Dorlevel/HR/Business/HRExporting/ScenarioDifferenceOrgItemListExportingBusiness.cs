/*
 * Builds a one-sheet Excel export that compares the organization items of one object type between
 * two scenarios. For each item it shows the difference and the filled, empty and total counts in
 * each scenario. GetExportingFile casts the parameters and calls GenerateOrgItemListExcelDTO. That
 * method fetches both scenarios and the item union for parametersDTO.ObjectType through the
 * inherited analysis methods and builds a four-column table. The workbook bytes are then generated
 * from the finished DTO.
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

    public class ScenarioDifferenceOrgItemListExportingBusiness : ScenarioDifferenceAnalyzeBusiness, IHRExporting
    {
        /// <summary>
        /// The first column's header is the caller-supplied parametersDTO.Name. The document title
        /// is built from the display name of the object type plus the two scenario codes.
        /// </summary>
        ExcelDTO GenerateOrgItemListExcelDTO(ScenarioDifferenceScenarioParametersDTO parametersDTO)
        {
            ExcelDTO excelDto = new ExcelDTO();
            ScenarioDTO scenario1 = GetScenarioById(parametersDTO.Scenario1Id);
            ScenarioDTO scenario2 = GetScenarioById(parametersDTO.Scenario2Id);

            List<ScenarioDifferenceOrgItemSummariesDTO> differenceList = GetOrgItemList_Union(parametersDTO.Scenario1Id, parametersDTO.Scenario2Id, parametersDTO.ObjectType);

            excelDto.DocumentTitle = TurkishConvertor.ConvertToTurkish(TurkishConvertor.ConvertToTurkish(HrEnumHelper.GetEnumDisplayName(parametersDTO.ObjectType)) + "_" +
                                    TurkishConvertor.ConvertToTurkish(scenario1.Code) + "_vs_" +
                                    TurkishConvertor.ConvertToTurkish(scenario2.Code));

            excelDto.Worksheets = new List<WorksheetDTO>();

            WorksheetDTO worksheet = new WorksheetDTO();

            System.Data.DataTable table = new System.Data.DataTable();

            table.Columns.Add(parametersDTO.Name);
            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Difference));

            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.ActiveView) + " : " + TurkishConvertor.ConvertToTurkish(scenario1.Name));
            table.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.TargetView) + " : " + TurkishConvertor.ConvertToTurkish(scenario2.Name));

            // This row acts as a second header under the column titles and tells the reader how
            // the "x | y | z" cells below are split. It is added before any data so that it stays
            // directly under the titles.
            var ilkSatir = table.NewRow();
            ilkSatir[0] = "";
            ilkSatir[1] = "";
            ilkSatir[2] = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Filled) + " | " +
                Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Empty) + " | " +
                Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Total);
            ilkSatir[3] = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Filled) + " | " +
                Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Empty) + " | " +
                Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Total);

            table.Rows.Add(ilkSatir);

            // One row is added for each item in the union list, after the sub-header row. An empty
            // list leaves only the titles and the sub-header.
            foreach (ScenarioDifferenceOrgItemSummariesDTO item in differenceList)
            {
                var newRow = table.NewRow();

                newRow[0] = TurkishConvertor.ConvertToTurkish(item.Name);
                // Column 1 holds the item's TotalDifference as text.
                newRow[1] = (item.TotalDifference.ToString() ?? "");

                // Counts are joined in the same filled, empty, total order as the sub-header row.
                // For example, FullCount 5, EmptyCount 2 and TotalCount 7 show as "5 | 2 | 7".
                newRow[2] =  item.Scenario1.FullCount + " | " + item.Scenario1.EmptyCount + " | " + item.Scenario1.TotalCount;
                newRow[3] =  item.Scenario2.FullCount + " | " + item.Scenario2.EmptyCount + " | " + item.Scenario2.TotalCount;

                table.Rows.Add(newRow);
            }

            worksheet.Data = table;

            excelDto.Worksheets.Add(worksheet);

            return excelDto;
        }

        public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
        {
            // The parameters must be the scenario-difference type, or this cast throws
            // InvalidCastException.
            ScenarioDifferenceScenarioParametersDTO excelParameters = (ScenarioDifferenceScenarioParametersDTO)exportingParameters;
            ExcelDTO excelDto = GenerateOrgItemListExcelDTO(excelParameters);
            // The bytes are built from the completed DTO, so the worksheet has to be added before
            // this call.
            excelDto.FileContent = ExcelExportingUtil.GenerateExcelAsByteArray(excelDto);
            return excelDto;
        }
    }
}
