using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Planı Katılımcı Sınıfı
    /// </summary>
    public class EducationPlanParticipantDetailEntity : EducationParticipantBaseEntity, IHaveStamp
    {
        /// <summary>Bölge</summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.MainRegionName)]
        public virtual string MainRegionName { get; set; }

        /// <summary>Alt Bölge</summary>
        [HRDisplayName(LangEmployee.SubRegionName)]
        [NStringLength(100)]
        public virtual string SubRegionName { get; set; }

        /// <summary>Bölüm</summary>
        [HRDisplayName(LangEmployee.SectionName)]
        [NStringLength(100)]
        public virtual string SectionName { get; set; }

        /// <summary>Departman</summary>
        [HRDisplayName(LangEmployee.DepartmentName)]
        [NStringLength(100)]
        public virtual string DepartmentName { get; set; }

        /// <summary>Alt Bölüm</summary>
        [HRDisplayName(LangEmployee.UnitName)]
        [NStringLength(100)]
        public virtual string UnitName { get; set; }

        /// <summary>Pozisyon</summary>
        [HRDisplayName(LangEmployee.PositionName)]
        [NStringLength(100)]
        public virtual string PositionName { get; set; }

        /// <summary>Çalışan Grubu</summary>
        [HRDisplayName(LangEmployee.GradeName)]
        [NStringLength(100)]
        public virtual string GradeName { get; set; }

        /// <summary>Çalışan Adı Soyadı</summary>
        [NStringLength(101)]
        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string EmployeeName { get; set; }

        /// <summary>
        /// Entity Id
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
    }
}
