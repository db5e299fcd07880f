using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Menu;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Employee
{
    public class DriversLicenseTypeEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code
        {
            get;
            set;
        }

        [NStringLength(5)]
        [HRDisplayName(LangEmployee.DriversLicenseClass)]
        public override string Name
        {
            get;
            set;
        }

        public override string Description
        {
            get
            {
                if (Code == 0)
                    return "";
                return string.Format("[{0}] {1}", Code, Name);
            }
        }

        /// <summary>
        ///Ehliyet Sınıfı Açıklama 
        /// </summary>
        [HRDisplayName(LangEmployee.DriversLicenseClassDescription)]
        [NStringLength(250)]
        public virtual string DriversLicenseDescription{ get; set; }
            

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

        public override string EID
        {
            get { return this.Code.ToString(); }
        }
    }
}
