using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    public class EmployeeNumberOfReportRID : RDLReportInput 
    {
        public virtual int reportId { get; set; }
        private void SetDefaults()
        {
            Report.Caption = "Personel Sayıları";
        }

        /// <summary>
        /// The parameterless constructor leaves the caption untouched. Only the constructor that
        /// takes commonRID applies the defaults.
        /// </summary>
        public EmployeeNumberOfReportRID()
        { }
        /// <summary>
        /// The caption is set before FillMe(commonRID) runs, so if FillMe also writes
        /// Report.Caption, its value is the one that remains.
        /// </summary>
        public EmployeeNumberOfReportRID(RDLReportInput commonRID)
        {
            SetDefaults();
            FillMe(commonRID);
        }

        
    }
}
