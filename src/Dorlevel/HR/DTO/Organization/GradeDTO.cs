using System;
using System.Collections.Generic;

using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Organization
{
    [Serializable]
    public class GradeDTO : IdCodeNameDTO, IHaveMultiLanguage, ICompanyAwareDTO, IHRDTO, IHaveEntityId
    {
        /// <summary>
        /// Code is required and at most 8 characters. Name is optional but capped at 100.
        /// </summary>
        [NRequired]
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade_Code)]
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Grade_Name)]
        public override string Name { get; set; }

        /// <summary>
        /// NumberValue is an int, so an unset grade level reads as 0, not null.
        /// </summary>
        [HRDisplayName(LangEmployee.Grade_GradeLevel)]
        public int NumberValue { get; set; }

        [NStringLength(20)]
        public string Optional1 { get; set; }

        [NStringLength(20)]
        public string Optional2 { get; set; }

        /// <summary>
        /// AsGeneral is nullable, and null is distinct from every YesNoEnum value.
        /// </summary>
        [HRDisplayName(LangEducation.General_AsGenerel)]
        public YesNoEnum? AsGeneral { get; set; }

        #region IHaveMultiLanguage Members
        public IList<MultiLanguageDTO> Languages { get; set; }
        #endregion

        #region IHaveEntityID && ICompanyAwareDTO Members
        public int EntityId { get; set; }
        /// <summary>
        /// NoAutoEntityId defaults to false.
        /// </summary>
        public bool NoAutoEntityId { get; set; }
        #endregion
    }
}
