using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Gerçekleşmesi Dinamik Alanları
    /// </summary>
    public class EducationRealDynEntity : NEntity, IHaveStamp
    {
        /// <summary>Eğitim Gerçekleşme Id</summary>
        public virtual string EducationRealizationId { get; set; }

        /// <summary>Eğitim Gerçekleşmesi için kayıt edilen dinamik alan Id</summary>
        public virtual int DynFieldId { get; set; }

        /// <summary>Değeri</summary>
        public virtual string FieldValue { get; set; }

        public override string EID
        {
            get
            {
                return EducationRealizationId.ToString() + "_" + DynFieldId.ToString();
            }
        }

        /// <summary>
        /// Entity'i oluşturan kullanıcı
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Entity'nin oluşturulma zamanı
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Entity'i son güncelleyen kullanıcı
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Entity'nin son dğeişiklik(update) zamanı
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Oluşturulma ve değişiklik alanlarının otomatik atanıp atanmayacağı
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
    }
}
