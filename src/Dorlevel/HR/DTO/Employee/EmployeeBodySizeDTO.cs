using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Veri tabanı Employee tablosundaki ölçü alanlarının ilişkilendirildiği sınıftır.
    /// </summary>
    [System.Serializable]
    public class EmployeeBodySizeDTO : IEmployeeDTO
    {
        /// <summary>
        /// Personel Id si.
        /// </summary>
        public int EmployeeId { set; get; }

        /// <summary>
        /// Personelin boy ölçüsü.
        /// </summary>
        [HRDisplayName(LangEmployee.L10962)]
        [HRCustomStringLength(50, 11)]
        public string Height { set; get; }

        /// <summary>
        /// Personelin kilosu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10963)]
        [HRCustomStringLength(50, 11)]
        public string Weight { set; get; }

        /// <summary>
        /// Personelin pantolon ölçüsü.
        /// </summary>
        [HRDisplayName(LangEmployee.L11163)]
        [HRCustomStringLength(30, 11)]
        public string PantsSize { set; get; }

        /// <summary>
        /// Personelin gömlek ölçüsü.
        /// </summary>
        [HRDisplayName(LangEmployee.L10965)]
        [HRCustomStringLength(30, 11)]
        public string ShirtSize { set; get; }

        /// <summary>
        /// Personelin şapka ölçüsü.
        /// </summary>
        [HRDisplayName(LangEmployee.L10966)]
        [HRCustomStringLength(50, 11)]
        public string HatSize { set; get; }

        /// <summary>
        /// Personelin ayakkabı ölçüsü.
        /// </summary>
        [HRDisplayName(LangEmployee.L10967)]
        [HRCustomStringLength(50, 11)]
        public string ShoeSize { set; get; }
    }
}
