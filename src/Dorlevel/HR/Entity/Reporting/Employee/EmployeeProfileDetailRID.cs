using System;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    public class EmployeeProfileDetailRID : ReportInputData
    {
        /// <summary>
        /// This is nullable, so an unset report date stays null rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? reportDate { get; set; }
        public virtual string companyCode { get; set; } = null;
        private void SetDefaults()
        {
            Report.Caption = NLanguageResource.Translate(LangEmployee.GeneralSituationReport);
        }
        /// <summary>
        /// Every instance translates its caption when it is constructed, using the language in
        /// effect at that moment.
        /// </summary>
        public EmployeeProfileDetailRID()
        {
            SetDefaults();
        }
    }
}
