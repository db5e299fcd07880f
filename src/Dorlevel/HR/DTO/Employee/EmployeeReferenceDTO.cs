using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
namespace Dorlevel.HR.DTO.Employee
{
    [Serializable]
    public class EmployeeReferenceDTO:IHRDTO
    {
        /// <summary>
        /// Serialized as "Id", so clients never see the "ReferenceID" name.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int ReferenceID { get; set; }
        [NRequired]
        public int EmployeeId { get; set; }
        [NStringLength(20)]
        [HRDisplayName(LangEmployee._10218)]
        public String Relation { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee._10159)]
        [NRequired]
        public String Name { get; set; }
        [HRDisplayName(LangEmployee._10013)]
        [NStringLength(50)]
        public string Appellation { get; set; }
        [HRDisplayName(LangEmployee._10015)]
        [NStringLength(100)]
        public String Association { get; set; }
        /// <summary>
        /// Sector is carried as both SectorCode and the Sector object. Nothing here keeps them in
        /// step.
        /// </summary>
        [HRDisplayName(LangEmployee._10238)]
        public int? SectorCode { get; set; }
        [HRDisplayName(LangEmployee._10238)]
        public SectorDTO Sector { get; set; }
        /// <summary>
        /// Phone and GSM are both [NRequired] with a 30-character limit, so a reference needs both
        /// numbers.
        /// </summary>
        [NRequired]
        [NStringLength(30)]
        [HRDisplayName(LangEmployee._10193)]
        [NDataType(DataType.PhoneNumber)]
        public string Phone { get; set; }
        [NRequired]
        [NStringLength(30)]
        [HRDisplayName(LangEmployee._10120)]
        [NDataType(DataType.PhoneNumber)]
        public string GSM { get; set; }
        /// <summary>
        /// Email is optional but, when given, is marked [NEmail] and capped at 255 characters.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee._10081)]
        [NEmail]
        public string Email { get; set; }
        [NStringLength(500)]
        [HRDisplayName(LangEmployee._11620)]
        public string Notes { get; set; }
    }
}
