using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Reporting.Employee
{
    public class TestRID : RDLReportInput 
    {
        public virtual int reportId { get; set; }
        private void SetDefaults()
        {
            Report.Caption = "Test";
        }
        /// <summary>
        /// This is the only constructor, so a TestRID always needs a common input. The defaults are
        /// applied before MapToRID(commonRID, this).
        /// </summary>
        public TestRID(RDLReportInput commonRID)
        {
            SetDefaults();
            MapToRID(commonRID, this);
        }
    }
}
