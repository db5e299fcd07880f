using System.Linq;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using HR.Validator.Employee;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // An employee's personal details (EmployeePersonalDetailDTO) are checked by the 018 validator before they are saved.
    public class EmployeePersonalDetailValidatorTests
    {
        [Fact]
        public void MilitaryServiceIsOnlyForMenAndAnExemptionReasonOnlyForAnExemption()
        {
            var validator = new EmployeePersonalDetailDtoValidator();

            var exemptMan = new EmployeePersonalDetailDTO { Gender = GenderEnum.Male, MilitaryState = ListMilitaryStatuEnum.Exempt, ExemptionReason = "Sağlık" };
            Assert.True(validator.Validate(exemptMan).IsValid);

            var woman = new EmployeePersonalDetailDTO { Gender = GenderEnum.Female, MilitaryState = ListMilitaryStatuEnum.NotDone };
            Assert.Equal("MilitaryState", validator.Validate(woman).Errors.Single().PropertyName);

            var notDoneWithReason = new EmployeePersonalDetailDTO { Gender = GenderEnum.Male, MilitaryState = ListMilitaryStatuEnum.NotDone, ExemptionReason = "Sağlık" };
            Assert.Equal("ExemptionReason", validator.Validate(notDoneWithReason).Errors.Single().PropertyName);
        }
    }
}
