using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Absentee
{
    public partial class AbsenceDefInstanceValuesDTO : IHRDTO
    {
        /// <summary>
        /// Int code, unlike the string Code overridden by the IdCodeNameDTO-based types.
        /// </summary>
        public virtual int Code { get; set; }
        [HRDisplayName(LangEmployee._10441)]
        public virtual string Name { get; set; }
    }
}
