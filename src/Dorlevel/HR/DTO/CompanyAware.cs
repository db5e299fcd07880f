using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// ICompanyAwareDTO and IHaveAsGeneral declare the same AsGeneral property, so one public
    /// property satisfies both.
    /// </summary>
    public interface ICompanyAwareDTO : IHRDTO
    {
        YesNoEnum? AsGeneral { get; set; }
    }

    public interface IHaveAsGeneral : IHRDTO
    {
        YesNoEnum? AsGeneral { get; set; }
    }

    public interface IHaveCompanyDTO
    {
        string Company { get; set; }
    }
}
