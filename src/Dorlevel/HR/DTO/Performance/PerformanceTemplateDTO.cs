using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Minimal template reference: a code and a display name.
    /// </summary>
    public class PerformanceTemplateDTO : IHRDTO
    {
        public virtual int Code { get; set; }
        [HRDisplayName(LangPerformance.Name)]
        public virtual string Name { get; set; }
    }
}
