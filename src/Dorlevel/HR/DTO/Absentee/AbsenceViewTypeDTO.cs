using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Absentee
{
    public partial class AbsenceViewTypeDTO : IdCodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangAbsence._20)]
        public virtual int AbsenceViewTypeId { get; set; }

        /// <summary>
        /// Overridden without a display label or NRequired, unlike Name.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangAbsence._20)]
        public override string Name { get; set; }
    }
}
