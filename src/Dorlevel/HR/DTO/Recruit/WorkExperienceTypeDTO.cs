using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.ModelEntity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Overrides Code and Name only to attach NRequired; Id is overridden without attributes.
    /// </summary>
    public class WorkExperienceTypeDTO : IdCodeNameDTO, IHRDTO
    {
        public override int Id { get; set; }

        [NRequired]
        public override string Code { get; set; }

        [NRequired]
        public override string Name { get; set; }

    }
}
