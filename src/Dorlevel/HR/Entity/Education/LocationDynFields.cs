namespace Dorlevel.HR.Entity.Education
{

    #region Using Directives

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Dynamic;
    using Dorlevel.Framework.Entity.Attributes;

    #endregion

    /// <summary>
    ///  Bölüm Dinamik AlanlarıEntity Sınıfı           
    /// </summary>   
    public class LocationDynFields : DynamicFieldSet, IHaveStamp
    {
        /// <summary>
        /// Id kolonuna denk gelir.
        /// </summary>
        public virtual string LocationId { get; set; }

        public virtual string RawXml
        {
            get
            {
                // This property is read-only and passes through to Fields from DynamicFieldSet, so
                // it always reflects the current field set. Reading it while Fields is null throws
                // a NullReferenceException.
                return Fields.RawXml;
            }
        }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // LocationId is already a string, so ToString returns it unchanged. A null
                // LocationId makes this getter throw a NullReferenceException instead of returning
                // null.
                return LocationId.ToString();
            }
        }

        /// <summary>
        /// Kayıt Ekleyen Kullanıcı
        /// </summary> 
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt Ekleme Tarihi
        /// </summary> 
        public virtual System.Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Kayıt Güncelleyen Kullanıcı
        /// </summary> 
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Kayıt Güncelleme Tarihi
        /// </summary> 
        public virtual System.Nullable<System.DateTime> UpdateDate { get; set; }

        /// <summary>
        /// Kayıdın Stampl'enip Stamplenmeyeceği (True : Stamplenecek\False: Stamplenmeyecek)
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
    }
}
