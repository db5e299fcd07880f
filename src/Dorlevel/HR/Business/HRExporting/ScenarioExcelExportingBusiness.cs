/*
 * Builds a two-sheet Excel export of all positions in one scenario. GetExportingFile reads the
 * scenario id from the parameters and calls GenerateScenarioPositionsExcelDTO. That method loads
 * the scenario and reads its rows from the current organization detail when the scenario is
 * active, or from organization history otherwise. It maps the rows into ScenarioItemDTO objects
 * and sorts them by hierarchy path. The first sheet lays out the holders as an indented outline
 * with one column per level, the second lists each position with its details, and the workbook
 * bytes are generated only after both sheets are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Business.HRExporting.Utility;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.HRExporting
{
    public class ScenarioExcelExportingBusiness : ScenarioBusiness, IHRExporting
    {
        ExcelDTO GenerateScenarioPositionsExcelDTO(int scenarioId)
        {
            ExcelDTO excelDto = new ExcelDTO();
            ScenarioDTO scenario = GetScenarioById(scenarioId);

            // The title combines the scenario's ActiveDisplay, the translated hierarchy word, the
            // scenario code and today's date in the current culture's short date format. Two
            // exports of the same scenario made on different days therefore get different titles.
            excelDto.DocumentTitle = TurkishConvertor.ConvertToTurkish(scenario.ActiveDisplay + "_" +
                                    Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Hierarchy) + "_" +
                                    TurkishConvertor.ConvertToTurkish(scenario.Code) + "_" +
                                    System.DateTime.Today.ToShortDateString());

            List<ScenarioItemDTO> dtos = new List<ScenarioItemDTO>();

            // Active scenarios are read from the live organization detail, and any other state is
            // read from history. Both entity types are mapped to the same ScenarioItemDTO, so the
            // sheet code below does not depend on which source was used.
            if (scenario.Active == ScenarioStateEnum.Active)
            {
                IList<OrganizationDetailDetail_OrderedEntity> dblist = ScenarioAnalyzeDAO.GetOrgDetailWithHierarchialOrdered(scenarioId);

                foreach (OrganizationDetailDetail_OrderedEntity entity in dblist)
                {
                    dtos.Add(GenericMapper<OrganizationDetailDetail_OrderedEntity, ScenarioItemDTO>.GetDto(entity));
                }
            }
            else
            {
                IList<OrganizationHistoryDetail_OrderedEntity> dblist = ScenarioAnalyzeDAO.GetOrgHistoryWithHierarchialOrdered(scenarioId);

                foreach (OrganizationHistoryDetail_OrderedEntity entity in dblist)
                {
                    dtos.Add(GenericMapper<OrganizationHistoryDetail_OrderedEntity, ScenarioItemDTO>.GetDto(entity));
                }
            }

            excelDto.Worksheets = new List<WorksheetDTO>();

            // The ordering is a deferred query that runs again each time it is enumerated. Both
            // sheets enumerate it, so both get their rows in the same hierarchy-path order.
            var dtoOrdered = dtos.OrderBy(o => o.HierarcyPath);

            //ilk sayfa - hiyerarşik yapı
            WorksheetDTO worksheet = new WorksheetDTO();
            worksheet.HeaderTitle = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Organizasyon);
            worksheet.Name = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Hierarchy);

            System.Data.DataTable table = new System.Data.DataTable();

            // The table gets one column per level from 0 up to the deepest level, so a deepest
            // level of 3 gives four unnamed columns. An empty list leaves a single column and no
            // rows.
            int maxLevel = dtos.Count > 0 ? dtos.Max(o => o.Level) : 0;

            for (int i = 0; i <= maxLevel; i++)
            {
                table.Columns.Add();
            }

            foreach (ScenarioItemDTO item in dtoOrdered) //HierarcyPath, Level
            {
                var newRow = table.NewRow();

                // Each row has a single filled cell, shifted right by depth: a level 1 item goes
                // in column 0 and a level 3 item in column 2. Together with the path ordering,
                // this draws the tree as an indented outline. Positions with no holder show the
                // translated open-position text.
                newRow[item.Level - 1] = string.IsNullOrEmpty(item.EmployeeNameSurname) ? Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.OpenPosition) : TurkishConvertor.ConvertToTurkish(item.EmployeeNameSurname);

                table.Rows.Add(newRow);
            }

            worksheet.Data = table;
            // The generated column names carry no meaning for this outline, so the header row is
            // hidden.
            worksheet.ShowColumnTitles = false;

            excelDto.Worksheets.Add(worksheet);

            //ikinci sayfa - pozisyon bilgileri listesi
            System.Data.DataTable tableData = new System.Data.DataTable();

            WorksheetDTO worksheet2 = new WorksheetDTO();
            worksheet2.Name = Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.PositionInformation);

            // Cells in this table are written by column name, and those names are the translated
            // captions. Each optional write below must therefore sit behind the same setting flag
            // as its Columns.Add, because writing to a column that was never added throws.
            tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.FullName));
            tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Position));

            // Each of the main region, sub region, section, department and unit columns appears
            // only when its matching setting is on. They sit between the position and grade
            // columns.
            if (SettingsHelper.Instance.ShowMainRegion)
                tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.MainRegion));

            if (SettingsHelper.Instance.ShowSubRegion)
                tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.SubRegion));

            if (SettingsHelper.Instance.ShowSection)
                tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Section));

            if (SettingsHelper.Instance.ShowDepartmant)
                tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Department));

            if (SettingsHelper.Instance.ShowUnit)
                tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Unit));

            tableData.Columns.Add(Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Grade));


            // Every scenario item becomes one row, in the same order as on the hierarchy sheet.
            foreach (ScenarioItemDTO item in dtoOrdered)
            {

                var newRow = tableData.NewRow();

                // An empty holder name falls back to the open-position text, as on the first
                // sheet. Every other empty field becomes an empty cell.
                newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.FullName)] = string.IsNullOrEmpty(item.EmployeeNameSurname) ? Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.OpenPosition) : TurkishConvertor.ConvertToTurkish(item.EmployeeNameSurname);
                newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Position)] = string.IsNullOrEmpty(item.PositionName) ? "" : TurkishConvertor.ConvertToTurkish(item.PositionName);

                if (SettingsHelper.Instance.ShowMainRegion)
                    newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.MainRegion)] = string.IsNullOrEmpty(item.MainRegionName) ? "" : TurkishConvertor.ConvertToTurkish(item.MainRegionName);

                if (SettingsHelper.Instance.ShowSubRegion)
                    newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.SubRegion)] = string.IsNullOrEmpty(item.SubRegionName) ? "" : TurkishConvertor.ConvertToTurkish(item.SubRegionName);

                if (SettingsHelper.Instance.ShowSection)
                    newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Section)] = string.IsNullOrEmpty(item.SectionName) ? "" : TurkishConvertor.ConvertToTurkish(item.SectionName);

                if (SettingsHelper.Instance.ShowDepartmant)
                    newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Department)] = string.IsNullOrEmpty(item.DepartmentName) ? "" : TurkishConvertor.ConvertToTurkish(item.DepartmentName);

                if (SettingsHelper.Instance.ShowUnit)
                    newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Unit)] = string.IsNullOrEmpty(item.UnitName) ? "" : TurkishConvertor.ConvertToTurkish(item.UnitName);

                newRow[Dorlevel.Framework.Resource.NLanguageResource.Translate(Resource.LangEmployee.Grade)] = string.IsNullOrEmpty(item.GradeName) ? "" : TurkishConvertor.ConvertToTurkish(item.GradeName);

                tableData.Rows.Add(newRow);
            }
            worksheet2.Data = tableData;

            excelDto.Worksheets.Add(worksheet2);

            return excelDto;
        }

        public HrExportingFileDTO GetExportingFile(IHRExportingParametersObject exportingParameters)
        {
            // The parameters must be an IdCodeNameParametersDTO, or the cast throws. Only its Id
            // is used, as the scenario id.
            IdCodeNameParametersDTO excelParameters = (IdCodeNameParametersDTO)exportingParameters;
            ExcelDTO excelDto = GenerateScenarioPositionsExcelDTO(excelParameters.Id);
            // FileContent is generated from the DTO, so both worksheets must already be added at
            // this point.
            excelDto.FileContent = ExcelExportingUtil.GenerateExcelAsByteArray(excelDto);
            return excelDto;
        }
    }
}
