using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PositionProfilesDTO to be used when transporting or displaying all the PositionProfilesEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
    /// 
    public class PositionProfilesDTO : IHRDTO
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangEducation.PosPerQua_PositionCode)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Both validity dates are non-nullable, so an unset date is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [HRDisplayName(LangHRCommon.ValidStartDate)]
        public virtual DateTime ValidStartDate { get; set; }
        
        [HRDisplayName(LangHRCommon.ValidEndDate)]
        public virtual DateTime ValidEndDate { get; set; }

        [HRDisplayName(LangEmployee.PositionProfileCode)]
        public virtual int PositionProfileId { get; set; }

        /// <summary>
        /// Required, so a record must reference a profile. PositionProfileId holds the numeric key
        /// alongside it.
        /// </summary>
        [NLookup("_PositionProfileDTO_HR")]
        [HRDisplayName(LangEmployee.PositionProfile)]
        [NRequired]
        public virtual PositionProfileDefDTO PositionProfile { get; set; }

    }
}
