namespace Dorlevel.HR.Entity.Criteria
{
    #region Using Directives
    using System;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;

    #endregion
    /// <summary>
    /// PositionProfileTemplateResultEntity sınıfıdır.
    /// </summary>  
    public class PositionProfileTemplateResultEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id kolonuna denk gelir.
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// PositionTemplateId kolonuna denk gelir.
        /// </summary>
        public virtual int PositionTemplateId { get; set; }

        /// <summary>
        /// EmployeeId kolonuna denk gelir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// EmployeeName kolonuna denk gelir.
        /// </summary>
        public virtual string EmployeeName { get; set; }

        /// <summary>
        /// EmployeeCompany kolonuna denk gelir.
        /// </summary>
        public virtual int EmployeeCompany { get; set; }

        /// <summary>
        /// EmployeeStatus kolonuna denk gelir.
        /// </summary>
        public virtual int EmployeeStatus { get; set; }

        /// <summary>
        /// TotalWeight kolonuna denk gelir.
        /// </summary>
        public virtual int TotalWeight { get; set; }

        /// <summary>
        /// Result kolonuna denk gelir.
        /// </summary>
        public virtual string Result { get; set; }

        /// <summary>
        /// Unlike every other property in this class, this one is not virtual, so a derived type
        /// cannot override it.
        /// </summary>
        public System.Nullable<System.DateTime> LastCalculationDate { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                // EID follows the result's own Id, not PositionTemplateId or EmployeeId. Several
                // results for the same template and employee each keep a distinct EID. An unset Id
                // yields "0". The stamp members below belong to IHaveStamp, and NoAutoStamp stays
                // false until it is set.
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
