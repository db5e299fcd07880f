using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums.HRExporting
{
    /// <summary>
    /// Maps each export type to the fully qualified name of its business class. The name is held as
    /// a string, so nothing at compile time ties it to the class. Renaming or moving a class means
    /// editing its entry here.
    /// </summary>
    public static class HRExportingType
    {
        private static Dictionary<HRExportingTypeEnum, String> _businessClasses;

        static HRExportingType()
        {
            // Dictionary.Add throws on a duplicate key. Inside a static constructor that surfaces
            // as TypeInitializationException, and the type stays unusable. A type with no entry
            // makes the indexer throw KeyNotFoundException.
            _businessClasses = new Dictionary<HRExportingTypeEnum, string>();
            _businessClasses.Add(HRExportingTypeEnum.ORGSCHEMA_HTML_TO_PDF, "Dorlevel.HR.Business.HRExporting.HtmlToPDFExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.SCENARIO_EXCEL, "Dorlevel.HR.Business.HRExporting.ScenarioExcelExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.ORGSCHEMA_VISIO, "Dorlevel.HR.Business.HRExporting.OrgSchemaVisioExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.ORGSCHEMA_ORDERED_BY_GRADE_HTML, "Dorlevel.HR.Business.HRExporting.OrgSchemaOrderedByGradeHtmlExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.SCENARIO_DIFFERENCES_ORGITEM_LIST_EXCEL, "Dorlevel.HR.Business.HRExporting.ScenarioDifferenceOrgItemListExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.SCENARIO_DIFFERENCES_EMPLOYEE_LIST_EXCEL, "Dorlevel.HR.Business.HRExporting.ScenarioDifferenceEmployeeListExportingBusiness");
            _businessClasses.Add(HRExportingTypeEnum.HEADCOUNT_ANALYZE_ORGITEM_LIST_EXCEL, "Dorlevel.HR.Business.HRExporting.HeadCountAnalyzeOrgItemListExportingBusiness");
        }

        /// <summary>
        /// Returns the one instance built in the static constructor, not a copy.
        /// </summary>
        public static Dictionary<HRExportingTypeEnum, String> BusinessClasses
        {
            get
            {
                return _businessClasses;
            }
        }
    }
}
