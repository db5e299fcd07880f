using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    /// <summary>
    /// Code is the int key, while the string Suggestion carries the SuggestionCode label.
    /// </summary>
    public class SuggestionDTO : IHRDTO
    {
        public virtual int Code { get; set; }

        [NLookup("_SuggestionCategory")]
        [HRDisplayName(LangEmployee.SuggestionCategory)]
        public virtual SuggestionCategoryDTO Category { get; set; }
        /// <summary>
        /// Category and CategoryCode share one label, and nothing here keeps them in step.
        /// </summary>
        [HRDisplayName(LangEmployee.SuggestionCategory)]
        public virtual int CategoryCode { get; set; }

        [HRDisplayName(LangEmployee.SuggestionName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.SuggestionCode)]
        public virtual string Suggestion { get; set; }

        /// <summary>
        /// Read-only and always equal to Name.
        /// </summary>
        public virtual string Description { get { return Name; } }

        [NLookup("_SuggestionSituation")]
        [HRDisplayName(LangEmployee.Situation)]
        public virtual SuggestionSituationDTO Situation { get; set; }

        /// <summary>
        /// Held as a string while SuggestionSituationDTO.Code is an int, so matching the two needs
        /// a conversion.
        /// </summary>
        [HRDisplayName(LangEmployee.Situation)]
        public virtual string SituationCode { get; set; }


        [HRDisplayName(LangEmployee.PrizePunishmentNo)]
        public virtual int? PrizePunishmentCode { get; set; }

        [HRDisplayName(LangEmployee.InsertDate)]
        public virtual DateTime? InsertDate { get; set; }
        public virtual int EmployeeCode { get; set; }
    }
}
