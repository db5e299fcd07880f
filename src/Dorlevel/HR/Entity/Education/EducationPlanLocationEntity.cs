using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Planı Mekan Sınıfı
    /// </summary>
    public class EducationPlanLocationEntity : EducationLocationBaseEntity, IHaveStamp
    {
         /// <summary>
        /// EID
        /// </summary>
        public override string EID { get { return EducationLocationId.ToString(); } }
 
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
