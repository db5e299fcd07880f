using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PositionProfileResultDTO to be used when transporting or displaying all the PositionProfileResultEntities
    /// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
 
    public class PositionProfileResultDTO : IdCodeNameDTO, IHRDTO
    {
        public virtual int Id { get; set; }

        public virtual int PositionProfileId { get; set; }

        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.field_EmployeeStatus_EmployeeName)]
        public virtual string EmployeeName { get; set; }

        /// <summary>
        /// Value and filterValue are nullable, so an employee without a score keeps null rather
        /// than 0.
        /// </summary>
        [HRDisplayName(LangEmployee.RecruitmentPDScore)]
        public virtual decimal? Value { get; set; }
        [HRDisplayName(LangEmployee.LabelOrderCriteriaValue)]
        public virtual decimal? filterValue { get; set; }
        
        /// <summary>
        /// PositionName and Position share the same display label. PositionName is plain text,
        /// while Position is the looked-up record.
        /// </summary>
        [HRDisplayName(LangEmployee.lbl_PositionCode_Name)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee.lbl_PositionCode_Name)]
        [NLookup("_PositionDTO_HR")]
        public virtual PositionDTO Position { get; set; }
    }
}
