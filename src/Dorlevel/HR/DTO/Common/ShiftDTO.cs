using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Both hour fields are free text up to 10 characters. Nothing here checks their format or that
    /// the begin hour comes before the end hour.
    /// </summary>
    [Serializable]
    public class ShiftDTO :  ICompanyAwareDTO, IHRDTO
    {
        [HRDisplayName(Resource.LangEmployee.ShiftCode)]
        public int Code { get; set; }

        [HRDisplayName(LangEmployee.ShiftName)]
        [NStringLength(250)]
        [NRequired]
        public string Name { get; set; }

        [HRDisplayName(Resource.LangEmployee.StartTime)]
        [NStringLength(10)]
        public string BeginHour { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        [NStringLength(10)]
        public string EndHour { get; set; }

        /// <summary>
        /// Null means no answer was recorded, which is different from either Yes or No.
        /// </summary>
        public Dorlevel.HR.DTO.Enums.YesNoEnum? AsGeneral { get; set; }
    }
}
