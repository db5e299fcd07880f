using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// GroupCompanyDTO to be used when transporting or displaying all the GroupCompanyEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>

    public class GroupCompanyDTO : IHRDTO
    {
        /// <summary>
        /// Code allows up to 8 characters and Name up to 60. Neither member has a display name.
        /// </summary>
        [NStringLength(8)]
		public virtual string Code { get; set; }
		[NStringLength(60)]
		public virtual string Name { get; set; }
    }
}
