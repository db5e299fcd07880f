namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using System;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    #endregion

    /// <summary>
    /// PositionProfileTemplateEntity sınıfıdır.
    /// </summary>  
    public class PositionProfileTemplateEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id kolonuna denk gelir.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Kod kolonuna denk gelir.
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// Adı kolonuna denk gelir.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// LastCalculationDate kolonuna denk gelir.
        /// </summary>
        public virtual Nullable<System.DateTime> LastCalculationDate { get; set; }

        /// <summary>
        /// Template kolonuna denk gelir.
        /// </summary>
        public virtual string Template { get; set; }

        /// <summary>
        /// TotalWeight kolonuna denk gelir.
        /// </summary>
        public virtual int TotalWeight { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID is the template Id as text and does not depend on Code, Name or Template. An
                // unset Id yields "0". The InsertedBy, InsertDate, UpdatedBy, UpdateDate and
                // NoAutoStamp members below belong to IHaveStamp. NoAutoStamp is a plain bool, so
                // it is false until it is set.
                return Id.ToString();
            }
        } 

        /// <summary>
        /// Kayıt Ekleyen Kullanıcı
        /// </summary> 
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt Ekleme Tarihi
        /// </summary> 
        public virtual Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Kayıt Güncelleyen Kullanıcı
        /// </summary> 
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Kayıt Güncelleme Tarihi
        /// </summary> 
        public virtual Nullable<System.DateTime> UpdateDate { get; set; }

        /// <summary>
        /// Kayıdın Stampl'enip Stamplenmeyeceği (True : Stamplenecek\False: Stamplenmeyecek)
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

    }
}
