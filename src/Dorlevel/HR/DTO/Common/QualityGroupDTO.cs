using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// QualityGroupDTO to be used when transporting or displaying all the QualityGroupEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class QualityGroupDTO : ICompanyAwareDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.Quality_Code)]
        [NStringLength(8)]
        public string Code { get; set; }
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.ColumnHeader_Name)]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a group can leave AsGeneral unset instead of holding a YesNoEnum value.
        /// </summary>
        [HRDisplayName(LangEducation.chkIsGeneralDefinition_Text)]
        public Dorlevel.HR.DTO.Enums.YesNoEnum? AsGeneral { get; set; }
    }
}
