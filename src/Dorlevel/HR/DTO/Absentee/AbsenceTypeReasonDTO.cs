using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Absentee
{
    [System.Serializable]
    public partial class AbsenceTypeReasonDTO : IdCodeNameDTO, IHRDTO
    {
        public int AbsenceTypeReasonId { get; set; }
        /// <summary>
        /// Links the reason to its owning type by id only; there is no navigation object.
        /// </summary>
        public int AbsenceTypeId { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._38)]
        public override string Code { get; set; }

        [HRDisplayName(LangAbsence._39)]
        [NRequired]
        public override string Name { get; set; }
    }
}
