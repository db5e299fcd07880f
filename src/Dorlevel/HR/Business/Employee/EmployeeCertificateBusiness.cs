using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Çalışanın Sertifikaları için iş sınıfıdır.
    /// </summary>
    public class EmployeeCertificateBusiness : GenericCrudBusiness<EmployeeCertificateEntity, EmployeeCertificateDTO>, IEmployeeCertificateBusiness
    {
        /// <summary>
        /// EmployeeCertificateBusiness sınıfı constructor
        /// </summary>
        public EmployeeCertificateBusiness(IRepository<EmployeeCertificateEntity> repository)
            : base(repository)
        {
            // Module 401 is shared with the experience and prize/punishment classes; program 12
            // sets this class apart.
            ModuleNo = 401;
            ProgramNo = 12;
        }

        /// <summary>
        /// Seçilen çalışanın Id'sine ve Certificate Id'sine göre arama yapar.
        /// </summary>
        public EmployeeCertificateDTO GetByIdFromEmployee(int employeeId, int id, HR.DTO.General.ExpandableFilterDTO filter)
        {
            // Both ids must match, so a certificate record id that belongs to another employee
            // gives null, not that record.
            var result = Repository.Get(i => i.EmployeeId == employeeId && i.CertificateTraId == id);
            if (CommonExtension.Assigned(result))
                return Injector.InjectFrom<EmployeeCertificateDTO>(result, filter);
            return null;
        }

        /// <summary>
        /// Uses the same predicate as GetByIdFromEmployee, so it is true when that lookup would
        /// find the record.
        /// </summary>
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            return Repository.Get(i => i.EmployeeId == employeeId && i.CertificateTraId == id).Assigned();
        }
    }
}
