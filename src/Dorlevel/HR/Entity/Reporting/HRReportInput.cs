using Dorlevel.Reporting.Engine.Entity.Common;

namespace Dorlevel.HR.Entity.Reporting
{
   
    /// <summary>
    /// An empty subclass of RDLReport that adds no members of its own.
    /// </summary>
    public class HRReportInput: RDLReport
    {
    }
}
