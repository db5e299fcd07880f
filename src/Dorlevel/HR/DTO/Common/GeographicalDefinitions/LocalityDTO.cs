using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common.GeographicalDefinitions
{
	///<summary>
	/// LocalityDTO to be used when transporting or displaying all the LocalityEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class LocalityDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.Locality_Code)]
        public override int Code { get; set; }
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Locality_Name)]
        public override string Name { get; set; }
        /// <summary>
        /// Description is an alias for Name. Reading it returns Name and writing it overwrites
        /// Name, so if both are set, whichever was assigned last wins.
        /// </summary>
        public override string Description
        {
            get { return Name; }
            set { Name = value; }
        }

        [HRDisplayName(LangEmployee.CityCenterSelection_City)]
        [NLookupAttribute("_CityDTO_HR")]
        public CityDTO City { get; set; }
        [HRDisplayName(LangEmployee.Town_TownCode)]
        public int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.Town)]
        [NLookupAttribute("_TownDTO_HR")]
        public TownDTO Town { get; set; }
        /// <summary>
        /// CityCode and TownCode are nullable ints stored next to the City and Town lookups.
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnHeader_City)]
        public int? CityCode { get; set; }
    }
}
