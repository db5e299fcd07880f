using System;

using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Up to three languages in fixed slots. EID is EmployeeId, so there is one row per employee.
    /// </summary>
    public class EmployeeLanguageEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Each slot pairs a nullable code with its lookup entity, and a null code leaves that
        /// language or level unset. Reading, speaking, writing and general levels all use
        /// ForeignLanguageLevelEntity.
        /// </summary>
        public virtual int? Language1Code { get; set; }
        public virtual LanguageEntity Language1 { get; set; }

        public virtual int? Language1ReadingCode { get; set; }
        public virtual ForeignLanguageLevelEntity Language1Reading { get; set; }

        public virtual int? Language1SpeakingCode { get; set; }
        public virtual ForeignLanguageLevelEntity Language1Speaking { get; set; }

        public virtual int? Language1WritingCode { get; set; }
        public virtual ForeignLanguageLevelEntity Language1Writing { get; set; }

        /// <summary>
        /// LearnedPlace is free text with no lookup behind it.
        /// </summary>
        public virtual string Language1LearnedPlace { get; set; }

        public virtual int? Language1GeneralCode { get; set; }
        public virtual ForeignLanguageLevelEntity Language1General { get; set; }

        public virtual int? Language2Code { get; set; }
        public virtual LanguageEntity Language2 { get; set; }

        /// <summary>
        /// In slots 2 and 3 the entity is declared before its code. The pairing is the same as in
        /// slot 1.
        /// </summary>
        public virtual ForeignLanguageLevelEntity Language2Reading { get; set; }
        public virtual int? Language2ReadingCode { get; set; }

        public virtual ForeignLanguageLevelEntity Language2Writing { get; set; }
        public virtual int? Language2WritingCode { get; set; }

        public virtual ForeignLanguageLevelEntity Language2Speaking { get; set; }
        public virtual int? Language2SpeakingCode { get; set; }

        public virtual string Language2LearnedPlace { get; set; }
        public virtual ForeignLanguageLevelEntity Language2General { get; set; }
        public virtual int? Language2GeneralCode { get; set; }

        public virtual int? Language3Code { get; set; }
        public virtual LanguageEntity Language3 { get; set; }

        public virtual ForeignLanguageLevelEntity Language3Reading { get; set; }
        public virtual int? Language3ReadingCode { get; set; }

        public virtual ForeignLanguageLevelEntity Language3Writing { get; set; }
        public virtual int? Language3WritingCode { get; set; }

        public virtual ForeignLanguageLevelEntity Language3Speaking { get; set; }
        public virtual int? Language3SpeakingCode { get; set; }

        public virtual string Language3LearnedPlace { get; set; }
        public virtual ForeignLanguageLevelEntity Language3General { get; set; }
        public virtual int? Language3GeneralCode { get; set; }
        public override string EID { get { return EmployeeId.ToString(); } }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
