using System.Linq;
using Autofac;
using Dorlevel.HR.DTO.Employee;
using FluentValidation;
using HR.Validator;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The web app registers the 018 validators in Autofac (IocBootstrapper.RegisterValidators) and validates
    // the employee identity tab with the IValidator<EmployeeIdentityDTO> it resolves; NHrApplication sets the Logo limits.
    [Collection("ValidatorSettings")]
    public class EmployeeIdentityValidatorTests
    {
        private static IValidator<EmployeeIdentityDTO> Resolve()
        {
            // IocBootstrapper scans the whole assembly for validators; under Mono Assembly.GetTypes() of the library
            // fails (089's System.Activities types), so the validator is registered by its own type here.
            var builder = new ContainerBuilder();
            builder.RegisterType<global::HR.Validator.Employee.EmployeeIdentityDtoValidator>().AsImplementedInterfaces().InstancePerLifetimeScope();
            return builder.Build().Resolve<IValidator<EmployeeIdentityDTO>>();
        }

        [Fact]
        public void TcIdentityNumberMustPassTheChecksum()
        {
            var validator = Resolve();

            Assert.True(validator.Validate(new EmployeeIdentityDTO { IdentityNo = "10000000146" }).IsValid);

            var wrongDigit = validator.Validate(new EmployeeIdentityDTO { IdentityNo = "10000000147" });
            Assert.False(wrongDigit.IsValid);
            Assert.Equal("IdentityNo", wrongDigit.Errors.Single().PropertyName);

            Assert.False(validator.Validate(new EmployeeIdentityDTO { IdentityNo = "1000000014A" }).IsValid);
            Assert.True(validator.Validate(new EmployeeIdentityDTO()).IsValid);
        }

        [Fact]
        public void LengthsFollowThePayrollItIntegratesWith()
        {
            var validator = new global::HR.Validator.Employee.EmployeeIdentityDtoValidator();
            var dto = new EmployeeIdentityDTO { FathersName = new string('A', 18) };
            Assert.True(validator.Validate(dto).IsValid);

            ValidatorSettings.HasLogoIntegration = true;
            try
            {
                var logoValidator = new global::HR.Validator.Employee.EmployeeIdentityDtoValidator();
                Assert.Equal("FathersName", logoValidator.Validate(dto).Errors.Single().PropertyName);
            }
            finally
            {
                ValidatorSettings.HasLogoIntegration = false;
            }
        }
    }
}
