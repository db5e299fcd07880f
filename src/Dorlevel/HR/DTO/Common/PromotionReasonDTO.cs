using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PromotionReasonDTO to be used when transporting or displaying all the PromotionReasonEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class PromotionReasonDTO : IHRDTO
    {
		[NStringLength(8)]
		[HRDisplayName(LangEmployee.ColumnHeader_Code)]
		[NRequired]
		public string Code { get; set; }
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.ColumnHeader_Description)]
		public string Name { get; set; }

        /// <summary>
        /// Optional1 and Optional2 are left out of Json.NET serialisation but still carry a
        /// 20-character limit.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        /// <summary>
        /// Required, yet non-nullable, so an unset value is the enum's zero member rather than
        /// null.
        /// </summary>
        [HRDisplayName(LangEmployee.PromotionReasonType)]
		[NRequired]
		public virtual PromotionReasonTypeEnum PromotionReasonType { get; set; }
    }
}
