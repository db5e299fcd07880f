using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    public class SuggestionSituationDTO : CodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.Code),NRequired]
        public override int Code { get; set; }

        /// <summary>
        /// Required and at most 8 characters, much shorter than the 100 allowed for
        /// LongDescription.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.SituationName),NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// Read-only mirror of LongDescription, which is required and limited to 100 characters.
        /// </summary>
        [NStringLength(100)]
        public override string Description { get { return LongDescription; } }

        [NRequired]
        [HRDisplayName(LangEmployee.LongDescription)]
        [NStringLength(100)]
        public virtual string LongDescription { get; set; }

        /// <summary>
        /// Nullable, so a situation may carry no marks.
        /// </summary>
        [HRDisplayName(LangEmployee.Marks)]
        public virtual int? Score { get; set; }
    }
}
