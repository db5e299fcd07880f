using System;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // The employee-scoped health screens: the employee's examinations (034 ExaminationController._GetExaminationList) are those of
    // the employee whose definition is of the examination kind 'H'; on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class HealthTests
    {
        [Fact]
        public void The_examination_list_holds_the_employees_examinations_of_the_H_kind()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string employee = ((int)(DateTime.Now.Ticks % 100000000) + 4000).ToString();
            using (var persister = new NPersister())
            {
                var kindH = new ExaminationDefinitionEntity { Code = "IGM", Name = "İşe giriş muayenesi", InternalExaminationType = 'H', EntityId = 1, NoAutoEntityId = true };
                var other = new ExaminationDefinitionEntity { Code = "ODY", Name = "Odyometri", InternalExaminationType = 'T', EntityId = 1, NoAutoEntityId = true };
                persister.Save(kindH);
                persister.Save(other);
                persister.Save(new ExaminationEntity { EmployeeCode = employee, ExaminationDefinitionId = kindH.Id, ExaminationDate = new DateTime(2025, 3, 1) });
                persister.Save(new ExaminationEntity { EmployeeCode = employee, ExaminationDefinitionId = other.Id, ExaminationDate = new DateTime(2025, 3, 2) });
                persister.Commit();
            }

            var row = Assert.Single(EmployeeScreens.Rows<ExaminationEntity>(new ExaminationController()._GetExaminationList(Convert.ToInt32(employee), EmployeeScreens.Page())));

            Assert.Equal(new DateTime(2025, 3, 1), row.ExaminationDate);
        }
    }
}
