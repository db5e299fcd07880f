using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Entity.Reporting.SafetyAndHealth
{
    public class EmployeeBasedRID : ReportInputData
    {
        /// <summary>
        /// Every instance starts with a caption and with company name, page number and timestamp
        /// printing switched on.
        /// </summary>
        public EmployeeBasedRID()
        {
            Report.Caption = "Employee";
            Printer.PrintCompanyName = true;
            Printer.PrintPageNumber = true;
            Printer.PrintTimeStamp = true;
        }
        /// <summary>
        /// Name and surname carry localized labels through HRDisplayName.
        /// </summary>
        [HRDisplayName(LangEmployee.Name)]
        public virtual string EmployeeName { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        public virtual string EmployeeSurname { get; set; }
    }
}
