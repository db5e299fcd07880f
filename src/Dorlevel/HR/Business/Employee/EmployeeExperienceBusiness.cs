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
    /// Çalışanın Deneyimleri için iş sınıfıdır.
    /// </summary>
    public class EmployeeExperienceBusiness : GenericCrudBusiness<EmployeeExperienceEntity, EmployeeExperienceDTO>, IEmployeeExperienceBusiness
    {
        /// <summary>
        /// EmployeeExperienceBusiness sınıfı constructor
        /// </summary>
        public EmployeeExperienceBusiness(IRepository<EmployeeExperienceEntity> repository)
            : base(repository)
        {
            // Same module as the other employee record classes; program 14 marks experiences.
            ModuleNo = 401;
            ProgramNo = 14;
        }

        /// <summary>
        /// Seçilen çalışanın Id'sine ve Experiense Id'sine göre arama yapar.
        /// </summary>
        public EmployeeExperienceDTO GetByIdFromEmployee(int employeeId, int id, HR.DTO.General.ExpandableFilterDTO filter)
        {
            // EmployeeID and ExperienceID must match together, so an experience owned by another
            // employee is not returned.
            var result = Repository.Get(i => i.EmployeeID == employeeId && i.ExperienceID == id);
            if (CommonExtension.Assigned(result))
                return Injector.InjectFrom<EmployeeExperienceDTO>(result, filter);
            // A missing match gives null rather than an exception, and the filter goes unused.
            return null;
        }

        /// <summary>
        /// Mirrors the lookup predicate, keeping this existence check and GetByIdFromEmployee in
        /// agreement.
        /// </summary>
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            return Repository.Get(i => i.EmployeeID == employeeId && i.ExperienceID == id).Assigned();
        }
    }
}
