using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Wraps ApplicationStepStatusEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumApplicationStepStatus : NEnumStringType<ApplicationStepStatusEnum>
    {
    }
}
