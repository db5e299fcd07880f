using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Common.GeographicalDefinitions
{
	///<summary>
	/// TownDTO to be used when transporting or displaying all the TownEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class TownDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.Town_TownCode)]
        public override int Code { get; set; }
        [HRDisplayName(LangEmployee.Town_TownName)]
        [NStringLength(50)]
        public override string Name { get; set; }

        /// <summary>
        /// CityCode is a string here, while LocalityDTO.CityCode is int? and CityDTO.Code is a
        /// string.
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnHeader_City)]
        public string CityCode { get; set; }
        [HRDisplayName(LangEmployee.CityCenterSelection_City)]
        [NLookupAttribute("_CityDTO_HR")]
        public CityDTO City { get; set; }

    }
}
