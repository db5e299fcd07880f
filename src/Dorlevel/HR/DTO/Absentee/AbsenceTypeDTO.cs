using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Absentee
{
    [Serializable]
    public partial class AbsenceTypeDTO : IdCodeNameDTO, IHaveMultiLanguage, IHRDTO
    {
        public int AbsenceTypeId { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._32)]
        public override string Code { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._19)]
        public override string Name { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._34)]
        public YesNoEnum Mandatory { get; set; }
        /// <summary>
        /// JsonIgnore keeps Display strings out of JSON, so they are neither written nor filled on
        /// deserialisation. Only the enum values travel.
        /// </summary>
        [JsonIgnore]
        [HRDisplayName(LangAbsence._34)]
        public string MandatoryDisplay { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._35)]
        public ExistOrNotExistEnum MaxUsageControl { get; set; }
        [JsonIgnore]
        [HRDisplayName(LangAbsence._35)]
        public string MaxUsageControlDisplay { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._31)]
        public PaidUnPaidEnum PaidUnPaid { get; set; }
        [JsonIgnore]
        [HRDisplayName(LangAbsence._31)]
        public string PaidUnPaidDisplay { get; set; }
        /// <summary>
        /// Also skipped by JSON, so a serialise and deserialise round trip leaves this list unset.
        /// </summary>
        [JsonIgnore]
	    [HRDisplayName(LangAbsence._31)]
        public IList<AbsenceTypeReasonDTO> AbsenceTypeReason { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._77)]
        public YesNoEnum AbsenteeRecordForSaturday { get; set; }
        [JsonIgnore]
        [HRDisplayName(LangAbsence._77)]
        public string AbsenteeRecordForSaturdayDisplay { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._141)]
        public YesNoEnum ReasonCodeRequired { get; set; }
        [JsonIgnore]
        [HRDisplayName(LangAbsence._141)]
        public string ReasonCodeRequiredDisplay { get; set; }

        [NRequired]
        [HRDisplayName(LangAbsence._114)]
        public DailyOrHourlyEnum DailyOrHourly { get; set; }
        [JsonIgnore]
        [HRDisplayName(LangAbsence._114)]
        public string DailyOrHourlyDisplay { get; set; }
        /// <summary>
        /// Excluded from both JSON and validation. It must be filled in process if it is needed.
        /// </summary>
        [JsonIgnore]
        [SkipValidation]
        [HRDisplayName(LangAbsence._127)]
        public IEnumerable<string> DailyHourlyMinuteCode { get; set; }

        public IList<MultiLanguageDTO> Languages { get; set; }

        /// <summary>
        /// Identifier is the decimal text of AbsenceTypeId, e.g. 42 gives "42", and a default id of
        /// 0 gives "0".
        /// </summary>
        public override string EID { get { return this.AbsenceTypeId.ToString(); } }
    }
}
