using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// One language requirement of a request form. Each level is held both as an Int32 and as a
    /// level lookup entity.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestLanguageInfoEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// id
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// Dil
        /// </summary>
        public virtual Int32 LanguageId { get; set; }

        /// <summary>
        /// Okuma Seviyesi
        /// </summary>
        public virtual Int32 ReadingKnowledgeLevel { get; set; }

        /// <summary>
        /// Yazma Seviyesi
        /// </summary>
        public virtual Int32 WritingKnowledgeLevel { get; set; }

        /// <summary>
        /// Konuşma Seviyesi
        /// </summary>
        public virtual Int32 SpeakingKnowledgeLevel { get; set; }

        /// <summary>
        /// Non-nullable, so every row belongs to a form; 0 means no form id was set.
        /// </summary>
        public virtual Int32 PerRequestFormId { get; set; }

        /// <summary>
        /// Navigation lookups that sit next to the integer LanguageId and level columns. Update
        /// both sides together.
        /// </summary>
        [SkipValidation, HRDisplayName(LangEmployeeEnum.ResourceKeys.ResForeignLang), NLookup("_Language_HR")]
        public virtual LanguageEntity Language { get; set; }

        [NLookup("_ForeignLanguageLevel"), SkipValidation, HRDisplayName(LangEmployeeEnum.ResourceKeys.ResReadingKnowledge)]
        public virtual ForeignLanguageLevelEntity ReadingLevel { get; set; }

        [NLookup("_ForeignLanguageLevel"), SkipValidation, HRDisplayName(LangEmployeeEnum.ResourceKeys.ResReadingKnowledge)]
        public virtual ForeignLanguageLevelEntity WritingLevel { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResReadingKnowledge), NLookup("_ForeignLanguageLevel"), SkipValidation]
        public virtual ForeignLanguageLevelEntity SpeakingLevel { get; set; }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }

        /// <summary>
        /// EID comes from the row Id, not from the form or language id.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
