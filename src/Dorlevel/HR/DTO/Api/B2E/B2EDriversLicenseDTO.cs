using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Çalışanın ehliyet bilgileri
    /// </summary>
    public class B2EDriversLicenseDTO : IEmployeeDTO, IHRDTO
    {
        /// <summary>
        /// Nested lookups start as empty instances so callers can set their members without a null
        /// check. The code properties are not filled here: LicenseTypeCode stays 0, and CityCode
        /// and TownCode stay null.
        /// </summary>
        public B2EDriversLicenseDTO()
        {
            LicenseType = new DriverLicenseTypeDTO();
            City = new CityDTO();
            Town = new TownDTO();
        }

        /// <summary>
        /// Id
        /// </summary>
        [IgnoreChange]
        public int Id { get; set; } // ID

        /// <summary>
        /// Çalışan Id
        /// </summary>
        [IgnoreChange]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Ehliyet cinsi kodu
        /// </summary>
        [IgnoreChange]
        public int LicenseTypeCode { get; set; } 

        /// <summary>
        /// Kept beside LicenseTypeCode as a separate property. Nothing in this class keeps the two
        /// in step.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityDriverLicenseType)]
        public DriverLicenseTypeDTO LicenseType { get; set; }

        /// <summary>
        /// Ehliyet seri no
        /// </summary>
        [NStringLength(50)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeIdentityDriverLicenseSerialNo)]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// İl
        /// </summary>
        [NStringLength(8)]
        [HRDisplayNameAttribute(LangEmployee.EmployeeBirthPlace)]
        [IgnoreChange]
        public string CityCode { get; set; } 

        /// <summary>
        /// City sınıfı
        /// </summary>
        [SkipValidation]
        [HRDisplayNameAttribute(LangEmployee.EmployeeBirthPlace)]
        [NLookup("_City_HR")]
        public CityDTO City { get; set; }

        /// <summary>
        ///  İlçe Kodu
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeBirthPlaceTown)]
        [IgnoreChange]
        public int? TownCode { get; set; }

        /// <summary>
        /// Pairs with TownCode. TownCode is nullable, so an unset town reads as null rather than 0.
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.EmployeeBirthPlaceTown)]
        public TownDTO Town { get; set; }

        /// <summary>
        /// Verildiği Tarih
        /// </summary>
        [HRDisplayNameAttribute(LangEmployee.IdentityGivenDate)]
        public DateTime? GivingDate { get; set; }
    }
}
