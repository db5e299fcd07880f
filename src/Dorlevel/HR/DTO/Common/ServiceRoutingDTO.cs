using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// ServiceRoutingDTO to be used when transporting or displaying all the ServiceRoutingEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class ServiceRoutingDTO : ICompanyAwareDTO, IHRDTO
    {
        #region Properties

        /// <summary>
        /// Code is required and allows up to 8 characters.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.ColumnHeader_Code)]
        [NRequired]
        public string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.ServiceRouting_Name)]
        public string Name { get; set; }
        
        /// <summary>
        /// Nullable like QualityGroupDTO.AsGeneral, but it has no display name here.
        /// </summary>
        public Dorlevel.HR.DTO.Enums.YesNoEnum? AsGeneral { get; set; }

        #endregion

    }
}
