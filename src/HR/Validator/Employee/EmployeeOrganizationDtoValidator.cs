using FluentValidation;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib;


namespace HR.Validator.Employee
{
    

    /// <summary>
    /// Every code is optional. Each rule only caps length at the matching HrDBStructure
    /// organization column length.
    /// </summary>
    public class EmployeeOrganizationDtoValidator : AbstractValidator<EmployeeOrganizationDTO>
    {
        public EmployeeOrganizationDtoValidator()
        {
            // Length(0, n) accepts null and empty values.
            RuleFor(x => x.MainRegionCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_MAINREGIONCODE_COLUMN_LENGTH);
            RuleFor(x => x.SubRegionCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_SUBREGIONCODE_COLUMN_LENGTH);
            RuleFor(x => x.SectionCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_SECTIONCODE_COLUMN_LENGTH);
            RuleFor(x => x.DepartmentCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_DEPARTMENTCODE_COLUMN_LENGTH);
            RuleFor(x => x.UnitCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_UNITCODE_COLUMN_LENGTH);
            RuleFor(x => x.PositionCode).Length(0, HrDBStructure.ORGANIZATION_TABLE_POSITIONCODE_COLUMN_LENGTH);
        }
    }
}
