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
    /// Only the suggestion is chosen here, through the _UnassignedSuggestion lookup.
    /// </summary>
    public class SuggestionPrizeDTO : IHRDTO
    {
        [NLookup("_UnassignedSuggestion")]
        [HRDisplayName(LangEmployee.SuggestionCode)]
        public virtual SuggestionDTO Suggestion { get; set; }
    }
}
