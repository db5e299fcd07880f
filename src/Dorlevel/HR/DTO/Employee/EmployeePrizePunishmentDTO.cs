/*
 * Carries one employee's prize or punishment record, with display-name and validation attributes
 * on each field. The kind and the status are stored as a raw char and a raw int. Each has an enum
 * property that converts to and from it, and only the enums appear in JSON. Read-only display
 * properties build their text from those enums and from the attached reason, at the moment they
 * are read.
 */
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.DataAnnotations;
using Dorlevel.Framework.Resource;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    [Serializable]
    public class EmployeePrizePunishmentDTO :  IHRDTO
    {
        /// <summary>
        /// The JSON name is Id, so clients send and receive Id rather than the longer property
        /// name.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int EmployeePrizePunishmentId { get; set; }

        [NRequired]
        public int EmployeeId { get; set; }
        [HRDisplayName(Resource.LangEmployee.Con_PrizeInternReasonType)]
        [NStringLength(255)]       
        public string FirstReason { get; set; }

        [HRDisplayName(Resource.LangEmployee.TalepKararNo)]
        [NStringLength(255)]        
        public string Result { get; set; }

        [HRDisplayName(Resource.LangEmployee.Con_Date)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]   
        public DateTime? FirstDate { get; set; }
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(Resource.LangEmployee.KararTarihi)]
        public DateTime? ResultDate { get; set; }
        /// <summary>
        /// This is the raw value behind PrizeOrPunishment, hidden from JSON so that the enum
        /// property is the only form written or read there.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.PrizeOrPunishment)]
        [JsonIgnore]
        [NRequired]
        public Char InternalPrizeOrPunishment { get; set; }
        [NRequired]
        [HRDisplayName(Resource.LangEmployee.PrizeOrPunishment)]
        public Entity.Employee.PrizePunishmentEnum PrizeOrPunishment
        {
            // The char's UTF-16 code becomes the enum's number. Enum.ToObject does not reject
            // undefined values, so a char with code 80 yields enum value 80 whether or not a
            // member has it.
            get { return (Entity.Employee.PrizePunishmentEnum)Enum.ToObject(typeof(Entity.Employee.PrizePunishmentEnum), (UInt16)this.InternalPrizeOrPunishment); }
            // This stores the enum's number as a char, so a serialised enum value sets the hidden
            // field.
            set { InternalPrizeOrPunishment = (Char)value; }
        }
        [HRDisplayName(Resource.LangEmployee.PrizeOrPunishment)]
        [JsonIgnore]
        public string PrizeOrPunishmentDisplay
        {            
             get { return NLanguageResource.Translate(PrizeOrPunishment); }
            
        }

        [HRDisplayName(Resource.LangEmployee.PrizePunishmentGrade)]
        public double? Grade { get; set; }

        [HRDisplayName(Resource.LangHRCommon.PrizePunishmentReasonCode)]
        public int? PrizePunishmentReasonCode { get; set; }

        [HRDisplayName(Resource.LangHRCommon.PrizePunishmentReason)]
        [NLookup("_PrizePunishmentReasonDTO")]
        public DTO.Common.PrizePunishmentReasonDTO PrizePunishmentReason { get; set; }

        /// <summary>
        /// Null when no reason object is attached, otherwise the reason's Name.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(Resource.LangEmployee.PrizePunishmentReasonType)]
        public string PrizeOrPunishmentReasonType { get { return this.PrizePunishmentReason == null ? null : this.PrizePunishmentReason.Name; } }

        [JsonIgnore]
        [HRDisplayName(Resource.LangEmployee.PrizePunishmentReasonType)]
        public string StatusDisplay { get { return NLanguageResource.Translate(this.StatusNoDesc); } }
        [JsonIgnore]
        [HRDisplayName(Resource.LangEmployee.PrizePunishmentStatusNo)]
        public int StatusNo { get; set; }

        /// <summary>
        /// Enum view of StatusNo: setting it writes the number back, and reading it converts any
        /// int without checking that a member is defined for it.
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.PrizePunishmentStatusNo)]
        public Entity.Enums.Employee.PrizePunishmentStatusEnum StatusNoDesc
        {
            get { return (Entity.Enums.Employee.PrizePunishmentStatusEnum)Enum.ToObject(typeof(Entity.Enums.Employee.PrizePunishmentStatusEnum), StatusNo); }
            set { this.StatusNo = (int)value; }
        }
    }
}
