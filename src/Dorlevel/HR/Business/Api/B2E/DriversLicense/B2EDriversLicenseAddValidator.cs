using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Resource;
using System.Linq;

namespace Dorlevel.HR.Business.Api.B2E.DriversLicense
{
    public class B2EDriversLicenseAddValidator : HrBaseValidator<B2EDriversLicenseDTO>
    {
        public override void Validate(B2EDriversLicenseDTO dto)

        {
            if (dto.LicenseTypeCode == 0)
            {
                var displayName = ReflectionHelper.GetDisplayName<B2EDriversLicenseDTO>(i => i.LicenseType);
                AddMessage(string.Format(NLanguageResource.Translate(LangEmployee.ErrorInLogin), displayName));
            }

            // Also runs when the type code is 0, so one request can get both messages.
            if (HasDuplicateLicense(dto.EmployeeId, dto.LicenseTypeCode))
            {
                AddMessage(NLanguageResource.Translate(LangEmployee.ExistingRecordInSelectedInterval));
            }

            base.Validate(dto);
        }

        /// <summary>
        /// True if either the B2E or the employee license table already holds this employee and
        /// type; the second table is queried only when the first has none.
        /// </summary>
        public bool HasDuplicateLicense(int employeeId, int licenseTypeCode)
        {
            var count1 = BaseDAO.Count<B2EDriversLicenseEntity>(i => i.EmployeeId == employeeId && i.LicenseTypeCode == licenseTypeCode);
            if (count1 > 0)
                return true;

            var count2 = BaseDAO.Count<EmployeeDriversLicenseEntity>(i => i.EmployeeId == employeeId && i.LicenseTypeCode == licenseTypeCode);
            return count2 > 0;
        }
    }
}
