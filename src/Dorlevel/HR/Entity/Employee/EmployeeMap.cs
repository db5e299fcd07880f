using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Groups the separate employee entities so they travel as one object. Every part is null until
    /// Initialize runs.
    /// </summary>
    public class EmployeeMap
    {
        public EmployeeEntity employeeEntity { get; set; }
        public EmployeeAllEntity employeeAllEntity { get; set; }
        public EmployeeIdentityEntity employeeIdentityEntity { get; set; }
        public BanksAccountEntity bankAccountEntity { get; set; }
        public EmployeeCommunicationEntity communicationEntity { get; set; }
        public EmployeeStudyEntity employeeStudyEntity { get; set; }
        public BodySizesEntity bodySizesEntity { get; set; }
        public EmployeeDynFields Dynamic { get; set; }


        [HRDisplayName(LangEmployee.EmployeeHistoryArchive)]
        public virtual YesNoEnum? HistoryOfEmployee { get; set; }

        [HRDisplayName(LangEmployee.ExpiryDate)]
        public DateTime? HistoryExpiryDate { get; set; }

        /// <summary>
        /// Replaces each part with a new empty object and discards earlier values.
        /// employeeAllEntity is not touched and keeps its value or stays null. HistoryExpiryDate
        /// gets today's local date at midnight.
        /// </summary>
        public void Initialize()
        {
            employeeEntity = new EmployeeEntity();
            employeeIdentityEntity = new EmployeeIdentityEntity();
            bankAccountEntity = new BanksAccountEntity();
            communicationEntity = new EmployeeCommunicationEntity();
            employeeStudyEntity = new EmployeeStudyEntity();
            bodySizesEntity = new BodySizesEntity();
            Dynamic = new EmployeeDynFields();
            HistoryOfEmployee = YesNoEnum.No;
            HistoryExpiryDate = DateTime.Today;
        }
    }
}
