namespace Dorlevel.HR.Entity.Employee
{
    using System.ComponentModel.DataAnnotations;
    using Attributes;
    using Framework.Entity;
    using Framework.Entity.Attributes;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Çalışan takip listesi tiplerini tutan sabit.    
    /// </summary>
    public class CheckListTypeEntity : CodeNameEntity, IHaveStamp, IHaveEntityId
    {
        /// <summary>
        /// Code is also the EID, so lookups identify a list type by it; a null Code gives a null
        /// EID.
        /// </summary>
        public override string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Name is the only field marked required here, limited to 100 characters.
        /// </summary>
        [HRDisplayName(LangEmployee.CheckListName)]
        [NRequired]
        [NStringLength(100)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Null means the option was not set; it is neither Yes nor No.
        /// </summary>
        [HRDisplayName(LangEmployee.AddOnNewEmployee)]
        public virtual YesNoEnum? AddOnNewEmployee
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Dİ'deki rapor yazarı gibi lookup alanları için yapılmıştır.
        /// </summary>        
        public override string EID
        {
            get
            {
                // Returns Code rather than EntityId, so editing a Code changes the identity that
                // lookups see.
                return this.Code;
            }
        }

        #region IHaveEntityId Members

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        #region IHaveStamp Members
        /// <summary>
        /// Bu kaydın ilk oluşturulduğu kullanıcı bilgisini belirtir.
        ///   /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Bu kaydın ilk oluşturulduğu tarihi belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde engellenmiş değişikliklerin hangi kullanıcı tarafından gerçekleştirildiğini
        /// belirtir.
        ///   /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde değişikliklerin hangi tarihte gerçekleştiğini belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> UpdateDate { get; set; }     

        /// <summary>
        /// Bu kayda ait otomatik olarak işlenen sürüm değerlerinin dikkate alınmayacağını belirtir.
        ///   /// </summary>
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
