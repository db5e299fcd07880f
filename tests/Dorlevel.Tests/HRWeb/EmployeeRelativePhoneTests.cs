using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Employee;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The employee's relatives form checks the phone numbers before it saves them (034 EmployeeRelativeController.ValidatePhone,
    // called by its Add and Edit, with the phone pattern of RegExHelper): numbers in the usual forms pass, text is refused.
    public class EmployeeRelativePhoneTests
    {
        [Fact]
        public void Phone_numbers_in_the_usual_forms_pass_and_text_is_refused()
        {
            var valid = new EmployeeRelativeController();
            valid.ValidatePhone(new EmployeeRelativeEntity { GSM = "0532 555 12 34", Phone = "+90 (212) 555-1234" });
            Assert.True(valid.ModelState.IsValid);

            var refused = new EmployeeRelativeController();
            refused.ValidatePhone(new EmployeeRelativeEntity { GSM = "0532 555 12 34", Phone = "call me" });
            Assert.True(refused.ModelState.ContainsKey("Phone"));
        }
    }
}
