using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Çalışanın Ödül ve Cezaları için iş sınıfıdır.
    /// </summary>
    public class EmployeePrizePunishmentBusiness : GenericCrudBusiness<EmployeePrizePunishmentEntity, EmployeePrizePunishmentDTO>, IEmployeePrizePunishmentBusiness
    {
        /// <summary>
        /// EmployeePrizePunishmentBusiness sınıfı constructor
        /// </summary>
        public EmployeePrizePunishmentBusiness(IRepository<EmployeePrizePunishmentEntity> repository)
            : base(repository)
        {
            // Module 401 as in the other employee classes; program 23 marks prizes and
            // punishments.
            ModuleNo = 401;
            ProgramNo = 23;
        }

        /// <summary>
        /// Seçilen çalışanın Id'sine ve Ödül/Ceza Id'sine göre arama yapar.
        /// </summary>
        public EmployeePrizePunishmentDTO GetByIdFromEmployee(int employeeId, int id, HR.DTO.General.ExpandableFilterDTO filter)
        {
            // The record must belong to the given employee as well as carry the given id;
            // otherwise nothing is mapped.
            var result = Repository.Get(i => i.EmployeeId == employeeId && i.EmployeePrizePunishmentId == id);
            if (CommonExtension.Assigned(result))
                return Injector.InjectFrom<EmployeePrizePunishmentDTO>(result, filter);
            // Callers get null both for an unknown id and for an id that belongs to another
            // employee.
            return null;
        }

        /// <summary>
        /// Same predicate as the lookup above, so it is true when GetByIdFromEmployee would find
        /// the record.
        /// </summary>
        public bool IsExistsByEmployee(int employeeId, int id)
        {
            return Repository.Get(i => i.EmployeeId == employeeId && i.EmployeePrizePunishmentId == id).Assigned();
        }
    }
}
