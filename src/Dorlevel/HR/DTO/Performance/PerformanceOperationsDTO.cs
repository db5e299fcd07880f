using Dorlevel.Framework.DTO;

using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Core.Lookup.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.BaseModels;
using Dorlevel.Framework.Entity.BaseModels;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Carries the evaluator and the evaluated employee, together with a status text and a redirect
    /// URL.
    /// </summary>
    public class PerformanceOperationsDTO : IHRDTO
    {
        public virtual PerformanceEmployeeEvaluatorDTO PerfEmployeeEvaluator { get; set; }
        public virtual PerformanceEmployeeDTO PerfEmployee { get; set; }
        public virtual string StatusText { get; set; }
        public virtual string RedirectUrl { get; set; }
    }

}

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Success and ErrorMsg are set independently. Nothing here ties a false Success to a non-null
    /// message.
    /// </summary>
    public class CheckPerformanceEvaluationIsOkDTO : IHRDTO
    {
        public bool Success { get; set; }
        public string ErrorMsg { get; set; }

    }
}
