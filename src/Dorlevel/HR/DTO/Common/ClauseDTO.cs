using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// ClauseDTO to be used when transporting or displaying all the ClauseEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
    public class ClauseDTO : IHRDTO
    {
        public ClauseDTO()
        {
            // A new clause starts with the "=" operand, so a clause with only Name and Value set
            // still has an operator.
            Operand = "=";
        }

        [Entity.Attributes.HRDisplayName(LangHRCommon.Filter_Attributes)]
        public virtual string Name { get; set; }
        public virtual string Operand { get; set; }
        [Entity.Attributes.HRDisplayName(LangHRCommon.Filter_FilterValue)]
        public virtual string Value { get; set; }

    }
}
