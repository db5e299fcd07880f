namespace Dorlevel.HR.Entity.Recruit
{
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Resource;
    using Dorlevel.Framework.Entity.Attributes;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// NT_CANDCVEXAM - Aday Özgeçmiş Sınav Bilgisi
    /// </summary>
    public class CvExamEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// This is the record's own number, separate from ExamCode, and it is what EID is built
        /// from.
        /// </summary>
        public virtual int ExamId { get; set; }
        /// <summary>
        /// Özgeçmiş Kod
        /// </summary>
        public virtual int CvId { get; set; }
        // Sınav Kodu
        /// <summary>
        /// Sınav Kod
        /// </summary>
        /// <remarks>
        /// PrimaryKey:NT_CVEXAM
        /// </remarks>
        [NRequired]
        [NStringLength(15)]
        [HRDisplayName(LangEmployee.Exam)]
        public virtual string ExamCode { get; set; }
        /// <summary>
        /// Sınav
        /// </summary>
        [SkipValidation]
        [NLookup("_Exam")]
        [HRDisplayName(LangEmployee.Exam)]
        public virtual ExamDefinitionEntity Exam { get; set; }

        /// <summary>
        /// Sınav Tarihi
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.ExamDate)]
        public virtual DateTime? ExamDate { get; set; }
        /// <summary>
        /// Puan
        /// </summary>
        [HRDisplayName(LangEmployee.Score)]
        public virtual int? Score { get; set; }
        // Listelerde Görünüm
        /// <summary>
        /// Sınav Tanım
        /// </summary>
        [NStringLength(250)]        
        [HRDisplayName(LangEmployee.ExamDefinition)]
        public virtual string Definition { get; set; }

        /// <summary>
        /// Identity comes from ExamId, not ExamCode. ExamCode points at an exam definition (its
        /// remark names the NT_CVEXAM key), so it names the exam taken rather than this record. For
        /// example, ExamId 42 gives EID "42".
        /// </summary>
        public override string EID
        {
            get { return ExamId.ToString(); }
        }

        /// <summary>
        /// Ekleyen
        /// </summary>
        public virtual string InsertedBy
        {
            // The stamp fields are plain auto-properties that nothing in this class sets. The
            // dates stay null until filled from outside.
            get;
            set;
        }

        /// <summary>
        /// Ekleme Tarihi
        /// </summary>
        public virtual DateTime? InsertDate
        {
            get;
            set;
        }

        /// <summary>
        /// Kaydı Düzenleyen
        /// </summary>
        public virtual string UpdatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Düzenleme Tarihi
        /// </summary>
        public virtual DateTime? UpdateDate
        {
            get;
            set;
        }

        public virtual bool NoAutoStamp
        {
            get;
            set;
        }
    }
}
