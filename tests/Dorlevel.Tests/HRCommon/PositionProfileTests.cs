using System;
using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Criteria;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.DTO.Criteria.Objects;
using Dorlevel.HR.Entity.Criteria;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // A position profile template's run (046 PositionProfileTemplateRepository, which the AJM job PositionProfileTemplateAJMExecuter runs
    // for every employee): an employee who meets the rows of a card earns the card's weight; one who does not, nothing. The criterion
    // (a gender) is looked for in the employee's own row (employeeIdFilter) by the enum's number the table holds.
    [Collection("PostgreSQL")]
    public class PositionProfileTests
    {
        [Fact]
        public void An_employee_meeting_a_cards_criteria_earns_its_weight()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string stamp = (DateTime.Now.Ticks % 10000000).ToString();
            var design = new CriteriaTemplate
            {
                Code = "P" + stamp,
                Name = "Profil",
                Cards = new List<CriteriaCard>
                {
                    new CriteriaCard
                    {
                        Name = "Kişisel", CardWeight = 40,
                        Rows = new List<CriteriaRow> { new CriteriaRow { Type = (int)PositionProfileCriteriaTypes.Gender, Items = new List<ICriteriaObject>
                        {
                            new CrGender { Operator = (int)CriteriaOperatorType.IsEqualTo, Gender = GenderEnum.Female }
                        } } }
                    }
                }
            };
            var template = new PositionProfileTemplateEntity { Code = design.Code, Name = design.Name, TotalWeight = 40, Template = CriteriaConvert.Serialize(design) };
            var she = new EmployeeEntity { EmployeeCode = "K" + stamp, Name = "Ayşe", Surname = "Profil", Gender = GenderEnum.Female, InternalInsuranceState = '1' };
            var he = new EmployeeEntity { EmployeeCode = "E" + stamp, Name = "Mehmet", Surname = "Profil", Gender = GenderEnum.Male, InternalInsuranceState = '1' };
            using (var p = new NPersister())
            {
                p.Save(template);
                p.Save(she);
                p.Save(he);
                p.Commit();
            }

            var repository = new PositionProfileTemplateRepository();
            Assert.Equal(40, repository.ExecutePositionProfileTemplateByEmployeeId(template.Id, she.EmployeeId).TotalWeight);
            Assert.Equal(0, repository.ExecutePositionProfileTemplateByEmployeeId(template.Id, he.EmployeeId).TotalWeight);
        }

        // a card's rows are alternatives, as the bulk runs (ExecutePositionProfileTemplate, ExecuteAllProfileTemplates) score them:
        // an employee meeting one row of the card earns its weight in the single-employee run too
        [Fact]
        public void An_employee_meeting_one_row_of_a_card_earns_its_weight()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string stamp = (DateTime.Now.Ticks % 10000000).ToString();
            var design = new CriteriaTemplate
            {
                Code = "R" + stamp,
                Name = "Profil",
                Cards = new List<CriteriaCard>
                {
                    new CriteriaCard
                    {
                        Name = "Kişisel", CardWeight = 40,
                        Rows = new List<CriteriaRow>
                        {
                            new CriteriaRow { Type = (int)PositionProfileCriteriaTypes.Gender, Items = new List<ICriteriaObject> { new CrGender { Operator = (int)CriteriaOperatorType.IsEqualTo, Gender = GenderEnum.Female } } },
                            new CriteriaRow { Type = (int)PositionProfileCriteriaTypes.Gender, Items = new List<ICriteriaObject> { new CrGender { Operator = (int)CriteriaOperatorType.IsEqualTo, Gender = GenderEnum.Male } } }
                        }
                    }
                }
            };
            var template = new PositionProfileTemplateEntity { Code = design.Code, Name = design.Name, TotalWeight = 40, Template = CriteriaConvert.Serialize(design) };
            var she = new EmployeeEntity { EmployeeCode = "KR" + stamp, Name = "Ayşe", Surname = "Profil", Gender = GenderEnum.Female, InternalInsuranceState = '1' };
            using (var p = new NPersister())
            {
                p.Save(template);
                p.Save(she);
                p.Commit();
            }

            Assert.Equal(40, new PositionProfileTemplateRepository().ExecutePositionProfileTemplateByEmployeeId(template.Id, she.EmployeeId).TotalWeight);
        }
    }
}
