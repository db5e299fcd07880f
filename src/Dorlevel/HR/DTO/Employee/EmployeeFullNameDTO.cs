using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Unlike EmployeeCustomSearchDTO, FullName here is a stored value, not built from the name
    /// parts. It must be filled separately and can disagree with them.
    /// </summary>
    [System.Serializable]
    public class EmployeeFullNameDTO : IEmployeeDTO, IHRDTO
    {
        /// <summary>
        /// Çalışan Numarasi
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Çalışan Adi
        /// </summary>
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._Name)]
        public string Name { get; set; }

        /// <summary>
        /// Çalışan İkinci Adı
        /// </summary>
        [HRCustomStringLength(50, 81)]
        [HRDisplayName(LangEmployee._SecondName)]
        public string SecondName { get; set; }

        /// <summary>
        /// Çalışan Soyadi
        /// </summary>
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._FirstSurname)]
        public string FirstSurname { get; set; }

        /// <summary>
        /// Çalışan Soyadi
        /// </summary>
        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee._Surname)]
        public string Surname { get; set; }

        /// <summary>
        /// Çalışanın Tam Adi
        /// </summary>
        [HRDisplayName(LangEmployee._FullName)]
        public string FullName { get; set; }

        /// <summary>
        /// EntityId is set independently of the name fields.
        /// </summary>
        public int EntityId { get; set; }
    }
}
