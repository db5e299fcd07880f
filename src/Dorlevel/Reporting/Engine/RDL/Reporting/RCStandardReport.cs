using System.Drawing.Printing;
using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public abstract class RCStandardReport : RCBaseReport
    {
        /// <summary>
        /// Adds no state; both arguments pass unchanged to the base constructor.
        /// </summary>
        public RCStandardReport(ReportInputData reportInputData,int reportId)
            : base( reportInputData,reportId)
        {                                
        }       
    }
}
