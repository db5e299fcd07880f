using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Common;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Personele ait eklendiği ehliyet alanının ilişkin bilgilerini taşır.
    /// </summary>
    public class EmployeeDriverLicenseDTO : IEmployeeDTO
    {
        /// <summary>
        /// Kilit alan.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Personel Id si.
        /// Personele ait ehliyet alanının hangi personele ait olduğunun bilgisi.
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Ehliyet türü Id'si.
        /// Ehliyet türünün masterTable daki kodu.
        /// </summary>
        public int LicenseTypeCode { get; set; }

        /// <summary>
        /// Ehliyet türü.
        /// Ehliyet türünün masterTable daki kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L10073)]
        public DriverLicenseTypeDTO LicenseType { get; set; }

        /// <summary>
        /// Ehliyet belge numarası.
        /// </summary>
        [HRDisplayName(LangEmployee.L11048)]
        [NStringLength(50)]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Ehliyet veriliş tarihi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10113)]
        public DateTime? GivingDate { get; set; }

        /// <summary>
        /// Ehliyet verildiği il kodu.
        /// </summary>
        [HRDisplayName(LangEmployee.L11046)]
        [NStringLength(8)]
        public string CityCode { get; set; }

        /// <summary>
        /// Ehliyet alanının verildiği il.
        /// </summary>
        [HRDisplayName(LangEmployee.L11046)]
        [NLookup("_City_HR")]
        [SkipValidation]
        public CityDTO City { get; set; }

        /// <summary>
        /// İlçenin bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.L11047)]
        public int? TownCode { get; set; }

        /// <summary>
        /// İlçe bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10259)]
        public TownDTO Town { get; set; }
    }
}
