/*
 * One flat row that pairs a report with its report group, carrying codes, names and descriptions
 * for both plus the report type. EID is the group id, not the report id, so for example two
 * reports in group 4 both give EID "4".
 */
using ExcelDataReader;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Catalogs;
using System.ComponentModel.DataAnnotations;
using System.Linq.Dynamic;
using Dorlevel.Framework.Service.ValueProvider;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Reporting
{
    public class HRReportListEntity : NEntity
    {
        [HRDisplayName(LangEmployee.Report_Group_Code)]
        public virtual int ReportGroupId { get; set; }
        [HRDisplayName(LangEmployee.Report_Code)]
        public virtual int ReportId { get; set; }
        [HRDisplayName(LangEmployee.Report_Group_Name)]
        public virtual string ReportGroupName { get; set; }
        public virtual string ReportGroupDesc { get; set; }
        [HRDisplayName(LangEmployee.Report_Name)]
        public virtual string ReportName { get; set; }
        public virtual string ReportDesc { get; set; }
        public virtual ReportingTypeEnum ReportTypeId { get; set; }
        /// <summary>
        /// Keyed by ReportGroupId, so the report's own ReportId does not affect identity.
        /// </summary>
        public override string EID { get => ReportGroupId.ToString(); }
    }
}
