using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// One row per employee with up to three languages in fixed slots. Each slot holds a language,
    /// where it was learned, and four skill levels: reading, writing, speaking and general.
    /// </summary>
    public class B2EForeignLanguageEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// EID is taken from this value, so an employee has one language record.
        /// </summary>
        public virtual int EmployeeCode { get; set; }

        #region Yabanci Dil 1

        /// <summary>
        /// Nullable codes let a slot stay empty. A null Language1Code means no first language.
        /// </summary>
        public virtual int? Language1Code { get; set; }

        [SkipValidation]
        public virtual Common.LanguageEntity Language1 { get; set; }

        public virtual string Language1LearnedPlace { get; set; }

        /// <summary>
        /// Each skill level appears twice: as a lookup entity and as a nullable int code.
        /// </summary>
        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language1Reading { get; set; }

        public virtual int? Language1ReadingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language1Writing { get; set; }

        public virtual int? Language1WritingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language1Speaking { get; set; }

        public virtual int? Language1SpeakingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language1General { get; set; }

        public virtual int? Language1GeneralCode { get; set; }

        #endregion

        #region Yabanci Dil 2

        /// <summary>
        /// Slot 2 follows the same layout as slot 1. Keep the three slots in step when adding a
        /// field.
        /// </summary>
        public virtual int? Language2Code { get; set; }

        [SkipValidation]
        public virtual Common.LanguageEntity Language2 { get; set; }

        public virtual string Language2LearnedPlace { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language2Reading { get; set; }

        public virtual int? Language2ReadingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language2Writing { get; set; }

        public virtual int? Language2WritingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language2Speaking { get; set; }

        public virtual int? Language2SpeakingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language2General { get; set; }

        public virtual int? Language2GeneralCode { get; set; }

        #endregion

        #region Yabanci Dil 3

        /// <summary>
        /// Slot 3 follows the same layout as slots 1 and 2.
        /// </summary>
        public virtual int? Language3Code { get; set; }

        [SkipValidation]
        public virtual Common.LanguageEntity Language3 { get; set; }

        public virtual string Language3LearnedPlace { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language3Reading { get; set; }

        public virtual int? Language3ReadingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language3Writing { get; set; }

        public virtual int? Language3WritingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language3Speaking { get; set; }

        public virtual int? Language3SpeakingCode { get; set; }

        [SkipValidation]
        public virtual Employee.ForeignLanguageLevelEntity Language3General { get; set; }

        public virtual int? Language3GeneralCode { get; set; }

        #endregion Yabanci Dil 3

        public override string EID
        {
            get
            {
                return EmployeeCode.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
