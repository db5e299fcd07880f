using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Catalogs.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    ///	<![CDATA[
    /// Nitelik
    /// ]]>
    /// </summary>
    public class QualityEntity : IdCodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties

        /// <summary>
        /// Kod
        /// </summary>
        /// <example>Örnek: 10001</example>
        public override int Code { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        /// <example>Örnek: Genel</example>
        [HRDisplayName(LangEmployee.QUALBASENTITY_NAME)]
        [NRequired]
        [NStringLength(100)]
        public override string Name { get; set;}

        /// <summary>
        /// Uzun Açıklama
        /// </summary>
        /// <example>Lorem ipsum dolor  Lorem ipsum dolor</example>
        [HRDisplayName(LangEmployee.QUALBASENTITY_LONGDESCTIPTION)]
        [NStringLength(2000)]
        public virtual string LongDescription { get; set; }

        /// <summary>
        /// Grup Kodu
        /// </summary>
        [HRDisplayName(LangEducation.QUALBASENTITY_GROUP)]
        [NStringLength(8)]
        public virtual string GroupCode { get; set; }
       
        /// <summary>
        /// Grup
        /// </summary>
        /// <example> Örnek: Genel</example>
        [HRDisplayName(LangEducation.QUALBASENTITY_GROUP)]
        [NLookup("_QualityGroup")]
        [SkipValidation]
        public virtual QualityGroupEntity Group { get; set; }

        /// <summary>
        /// Tip
        /// </summary>
        /// <example>Örnek: Test, Beceri, Yetkinlik</example>
        [HRDisplayName(LangEducation.QUALBASESENTITY_TYPE)]
        public virtual Nullable<QualityTypeEnum> Type { get; set; }

        /// <summary>
        /// Süreli Tipi
        /// </summary>
        /// <example>Örnek: Aktif</example>
        [HRDisplayName(LangEmployee.DURATIONTYPEENTITY_NAME)]
        public virtual Nullable<QualityDurationTypeEnum> DurationType { get; set; }

        /// <summary>
        /// Değerlendirme Birimi
        /// </summary>
        /// <example>Gün</example>
        [NRequired]
        [HRDisplayName(LangEducation.EVALUATIONUNIT_TITLE)]
        public virtual int EvaluationUnit { get; set; }

        /// <summary>
        /// Süre
        /// </summary>
        [HRDisplayName(LangEmployee.DURATION)]
        public virtual Nullable<int> Duration { get; set; }

        /// <summary>
        /// İşe Alımda Sorgulanılsın
        /// </summary>
        [HRDisplayName(LangEmployee.QUALBASEENTITY_BEQUESTIONEDONRECRUIT)]
        public virtual Nullable<YesNoEnum> BeQuestionedOnRecruit { get; set; }

        /// <summary>
        /// Genel Olarak Değerlendirilsin
        /// </summary>
        [HRDisplayName(LangEducation.ASGENERAL)]
        public virtual Nullable<YesNoEnum> AsGeneral { get; set; }
        #endregion



        #region Object Properties
        /// <summary>
        /// Same format as the other Code/Name lookups. Code 0 gives "", and Code 10001 with Name
        /// "Genel" gives "[10001] Genel".
        /// </summary>
        public override string Description
        {
            get
            {
                return Code == 0 ? "" : string.Format("[{0}] {1}", Code, Name);
            }
        }

        public override string EID
        {
            get
            {
                // Code doubles as the entity ID, so two qualities with the same Code share an EID.
                // Code 0 gives "0" here while Description is empty.
                return Code.ToString();
            }
        }
        #endregion

        #region IHaveEntityId Members

        /// <summary>
        /// IHaveEntityId members. EntityId is kept apart from Code and feeds neither EID nor
        /// Description.
        /// </summary>
        public virtual Int32 EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        #endregion      

        #region IHaveStamp Members

        /// <summary>
        /// Members required by IHaveStamp.
        /// </summary>
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
