namespace Dorlevel.HR.Entity.Recruit
{
    using System;

    using Dorlevel.Framework.Entity;

    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Resource;

    using Dorlevel.Framework.Entity.Attributes;
    /// <summary>
    /// NT_CVLANGUAGE - Özgeçmişte girilmiş olan diller
    /// </summary>
    public class CvLanguageEntity : CodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Özgeçmiş Dil Kod
        /// </summary>        
        [NRequired]
        public override string Code { get; set; }
        // Açıklama
        /// <summary>
        /// Dil Tanım
        /// </summary>        
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Name)]
        public override string Name { get; set; }


        public override string EID
        {
            // Code is already a string, so ToString returns it unchanged and EID equals the
            // language code. While Code is null, this call throws NullReferenceException instead
            // of returning null.
            get { return Code.ToString(); }
        }

        /// <summary>
        /// Ekleyen
        /// </summary>
        public virtual string InsertedBy
        {
            // The stamp fields are plain auto-properties left null until set from outside this
            // class.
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
