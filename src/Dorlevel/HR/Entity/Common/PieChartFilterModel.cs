using System;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Atoms;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.QueryModel;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Pie Chart Filter Entity Class
    /// </summary>
    public class PieChartFilterModel
    {
        /// <summary>
        /// Entity ReportDate property
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual DateTime ReportDate { get; set; }
        /// <summary>
        /// Entity CompanyId Property
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.CompanyName)]
        [NLookup("_CompanyForProfile")]
        public virtual string CompanyId { get; set; }
    }
}
