using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Reporting.Performance
{
    /// <summary>
    /// Report input holding a single interim period id, which is zero when unset.
    /// </summary>
    public class ProcessDetailRID : ReportInputData
    {
        public virtual int InterimPeriodId { get; set; }

    }
}
