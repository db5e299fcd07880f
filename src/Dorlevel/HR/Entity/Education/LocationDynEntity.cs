namespace Dorlevel.HR.Entity.Education
{
    #region Using Directives

    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Entity.Enums;
    using Dorlevel.HR.Entity.Lookup;

    #endregion


    /// <summary>
    ///  Bölüm Dinamik AlanlarıEntity Sınıfı           
    /// </summary>  
    public class LocationDynEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id kolonuna denk gelir.
        /// </summary>
        public virtual string LocationId { get; set; }

        /// <summary>
        /// DynFieldId kolonuna denk gelir.
        /// </summary>
        public virtual int DynFieldId { get; set; }

        /// <summary>
        /// FieldValue kolonuna denk gelir.
        /// </summary>
        public virtual string FieldValue { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                return LocationId.ToString() + "_" + DynFieldId.ToString();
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
