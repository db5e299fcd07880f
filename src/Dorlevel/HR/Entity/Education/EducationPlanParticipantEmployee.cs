using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Planı Katılımcı Çalışan Sınıfı
    /// </summary>
    public class EducationPlanParticipantEmployee : CodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// EmployeeId
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEducation.EmployeeId)]
        [NStringLength(15)]
        public override string Code { get; set; }

        /// <summary>
        /// EmployeeName
        /// </summary>
        [NStringLength(150)]
        [HRDisplayName(LangEmployee.EmployeeName)]
        public override string Name { get; set; }

        /// <summary>
        /// Çalışan Bilgisi
        /// </summary>
        [HRDisplayName(LangEducation.Employee)]
        [NLookup("_EmployeeSummary")]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EmployeeNameSurnameEntity Employee { get; set; }

        /// <summary>
        /// Çalışan Kodu
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual Int32 EmployeeCode { get; set; }

        /// <summary>
        /// EmployeeDepartment
        /// </summary>        
        [HRDisplayName(LangEmployee.EmployeeDepartment)]
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// EmployeePosition
        /// </summary>        
        [HRDisplayName(LangEmployee.EmployeePosition)]
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Gerekli Eğitim Sayısı
        /// </summary>
        [HRDisplayName(LangEducation.GetPrerequisitsOk)]
        public virtual int? NoOfOkPrerequisits { get; set; }

        /// <summary>
        /// Alınmamış Eğitim Sayısı
        /// </summary>
        [HRDisplayName(LangEducation.GetPrerequisitsNok)]
        public virtual int? NoOfNotOkPrerequisits { get; set; }

        /// <summary>
        /// Geçerlilik Tarihi
        /// </summary>
        [HRDisplayName(LangEducation.Expire)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? Expire { get; set; }

        /// <summary>
        /// Gerekli Eğitim Yüzdesi
        /// </summary>
        [HRDisplayName(LangEducation.GetPrerequisits)]
        public virtual int? GetPrerequisits
        {
            get
            {
                // Both counts at zero would divide by zero, so -1 is returned as a marker meaning
                // there are no prerequisites to measure. Callers must not read -1 as a percentage.
                if (NoOfNotOkPrerequisits + NoOfOkPrerequisits == 0)
                    return -1;
                // Integer division truncates. For example, 2 satisfied and 1 unsatisfied gives 200
                // / 3 = 66, not 67. If either count is null, the lifted sum is null, so the check
                // above fails and this line returns null without throwing.
                return 100 * NoOfOkPrerequisits / (NoOfNotOkPrerequisits + NoOfOkPrerequisits);
            }
        }

        /// <summary>Katılımcının seçili olup olmadığı</summary>
        [HRDisplayName(LangEducation.selectParticipant)]
        public virtual bool? selectParticipant { get; set; }

        /// <summary>Katılımcının dinleme için seçilmiş olup olmadığı</summary>
        [HRDisplayName(LangEducation.selectParticipant)]
        public virtual int selected 
        { 
            // Maps the nullable flag to an integer for display and sorting. It is read-only, so
            // selection must be changed through selectParticipant.
            get
            {
                // Only an explicit true counts as selected. Both null and false yield 0.
                if(selectParticipant == true)
                    return 1;
                else
                    return 0;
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
