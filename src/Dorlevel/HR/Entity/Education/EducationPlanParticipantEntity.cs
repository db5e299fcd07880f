using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Planı Katılımcı Sınıfı
    /// </summary>
    public class EducationPlanParticipantEntity : EducationParticipantBaseEntity, IHaveStamp
    {
        /// <summary>
        /// EID
        /// </summary>
        public override string EID { get { return EducationParticipantId.ToString(); } }
 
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

        /// <summary>
        /// Katılımcının plana katılım durumu
        /// </summary>
        public virtual EducationPlanParticipantStatusEnum Status { get; set; }

        /// <summary>
        /// Katılmama nedeni
        /// </summary>
        public virtual string NotJoinReason { get; set; }
    }
}
