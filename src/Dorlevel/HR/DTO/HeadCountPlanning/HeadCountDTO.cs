using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.HeadCountPlanning
{
    public class HeadCountDTO : IdCodeNameDTO, IHRDTO
    {
        #region Properties
        /// <summary>
        /// These overrides tighten the base rules. Code becomes required with at most 8 characters,
        /// and Name is capped at 300.
        /// </summary>
        [HRDisplayName(LangEmployee.HeadCountListCode)]
        [NRequired]
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.HeadCountListName)]
        [NStringLength(300)]
        public override string Name { get; set; }

        public override int Id { get; set; }

        #endregion
    }
}
