using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.PositionProfile;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PositionProfileDefDTO to be used when transporting or displaying all the PositionProfileDefEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
    public class PositionProfileDefDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Criteria is a single criterion chosen through the "_ProfileCriteriaDTO_HR" lookup.
        /// Criterias below carries the whole criteria model.
        /// </summary>
        [NLookup("_ProfileCriteriaDTO_HR")]
        [HRDisplayName(LangHRCommon.CriteriaPanel_CriteriaLabel)]
        public virtual PositionProfileCriteriaDTO Criteria { get; set; }

        [NStringLength(35)]
        [HRDisplayName(LangEmployee.PositionProfileCode)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.PositionProfileName)]
        public override string Name { get; set; }

        /// <summary>
        /// Nullable, so a profile may carry no calculation date.
        /// </summary>
        [HRDisplayName(LangEmployee.PositionProfileCalculationDate_Label)]
        public virtual DateTime? LastCalculationDate { get; set; }

        /// <summary>
        /// Kriter ve agregalarin tamamini tasiyan model
        /// </summary>
        public virtual CriteriaModelDTO Criterias { get; set; }

    }
}
