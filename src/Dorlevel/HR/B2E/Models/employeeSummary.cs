using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Çalışan özet kartı (HomeController.EmployeeSummary): B2EEmployeeEntity'den görüntülenecek alanlar
    /// </summary>
    public class employeeSummary : IModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Description { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public string Unit { get; set; }
        public byte[] Photo { get; set; }
        public string StructureEntranceDate { get; set; }
        public string WorkGSM { get; set; }
        public string WorkEmail { get; set; }
        public string Internal1 { get; set; }
        public string Internal2 { get; set; }
        public string GraduatedEducationLevelDisplay { get; set; }
        public string FirstUniversityName { get; set; }
        public string SecondUniversityName { get; set; }
        public string ThirdUniversityName { get; set; }
        public string FirstUniversitySectionName { get; set; }
        public string SecondUniversitySectionName { get; set; }
        public string ThirdUniversitySectionName { get; set; }
        public string MasterUniversityName { get; set; }
        public string MasterUniversitySectionName { get; set; }
        public string DoctorateUniversityName { get; set; }
        public string DoctorateUniversitySectionName { get; set; }
        public string Language1Name { get; set; }
        public string Language2Name { get; set; }
        public string Language3Name { get; set; }
    }
}
