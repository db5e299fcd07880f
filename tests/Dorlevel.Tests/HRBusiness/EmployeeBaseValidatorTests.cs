using System;
using System.Linq;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib;
using HR.Validator;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The employee card's base tab is checked by 018's EmployeeBaseDTOValidator: with the Logo payroll the codes
    // must fit Logo's columns, otherwise HR's own column lengths (HrDBStructure); a retirement date must lie in 1991-2090.
    [Collection("ValidatorSettings")]
    public class EmployeeBaseValidatorTests
    {
        private static EmployeeBaseDTO Employee(string code)
        {
            return new EmployeeBaseDTO { EmployeeCode = code, StructureEntranceDate = new DateTime(2020, 1, 1) };
        }

        [Fact]
        public void EmployeeCodeLengthFollowsThePayrollItIntegratesWith()
        {
            var dto = Employee(new string('7', 20));
            Assert.True(new global::HR.Validator.Employee.EmployeeBaseDTOValidator().Validate(dto).IsValid);
            Assert.False(new global::HR.Validator.Employee.EmployeeBaseDTOValidator()
                .Validate(Employee(new string('7', HrDBStructure.EMPLOYEE_TABLE_EMPLOYEECODE_COLUMN_LENGTH + 1))).IsValid);

            ValidatorSettings.HasLogoIntegration = true;
            try
            {
                var errors = new global::HR.Validator.Employee.EmployeeBaseDTOValidator().Validate(dto).Errors;
                Assert.Equal("EmployeeCode", errors.Single().PropertyName);
            }
            finally
            {
                ValidatorSettings.HasLogoIntegration = false;
            }
        }

        [Fact]
        public void RetirementDateMustLieWithinTheBounds()
        {
            var validator = new global::HR.Validator.Employee.EmployeeBaseDTOValidator();
            var dto = Employee("E1");

            dto.DateOfRetirement = new DateTime(1991, 1, 1);
            Assert.True(validator.Validate(dto).IsValid);

            dto.DateOfRetirement = new DateTime(1990, 12, 31);
            Assert.Equal("DateOfRetirement", validator.Validate(dto).Errors.Single().PropertyName);

            dto.DateOfRetirement = new DateTime(2090, 12, 31);
            Assert.False(validator.Validate(dto).IsValid);

            dto.StructureEntranceDate = null;
            dto.DateOfRetirement = null;
            Assert.Equal("StructureEntranceDate", validator.Validate(dto).Errors.Single().PropertyName);
        }
    }
}
