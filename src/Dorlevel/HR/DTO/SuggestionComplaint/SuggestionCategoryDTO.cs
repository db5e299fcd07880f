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

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    /// <summary>
    /// Code is the internal int key, while ExtCode is the string shown to users as the category
    /// code.
    /// </summary>
    public class SuggestionCategoryDTO : IHRDTO
    {
        public virtual int Code { get; set; }

        [HRDisplayName(LangEmployee.SuggestionCategoryCode)]
        public virtual string ExtCode { get; set; }

        [HRDisplayName(LangEmployee.SuggestionCategoryName)]
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// Labelled with the Employee resource key even though it holds a committee.
        /// </summary>
        [NLookup("_SuggestionCommittee")]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual SuggestionCommitteeDTO Committee { get; set; }
        /// <summary>
        /// CommitteeCode and SituationCode are plain ints, so an unset value is 0.
        /// </summary>
        public virtual int CommitteeCode { get; set; }

        [NLookup("_SuggestionSituation")]
        [HRDisplayName(LangEmployee.Situation)]
        public virtual SuggestionSituationDTO Situation { get; set; }
        public virtual int SituationCode { get; set; }
    }
}
