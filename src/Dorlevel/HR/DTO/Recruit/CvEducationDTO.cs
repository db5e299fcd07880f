using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Menu;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// No members. Unlike its sibling DTOs it does not implement IHRDTO.
    /// </summary>
    public class CvEducationDTO
    {
    }
}
