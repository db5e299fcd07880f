using FluentValidation;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib;
using System;


namespace HR.Validator.Employee
{
    

    /// <summary>
    /// Rules for EmployeeBaseDTO. Two rule sets cover the same fields and are chosen by an
    /// integration flag.
    /// </summary>
    public class EmployeeBaseDTOValidator : AbstractValidator<EmployeeBaseDTO>
    {
        public EmployeeBaseDTOValidator()
        {
            // The flag is read once, here. A validator built before the flag changes keeps the old
            // limits.
            if (ValidatorSettings.HasLogoIntegration)
            {
                // Length(0, n) is inclusive and lets null through, so only EmployeeCode is
                // required. For example, a 17-character code passes and an 18-character one fails.
                RuleFor(x => x.EmployeeCode).NotNull().Length(0, 17);
                RuleFor(x => x.Appellation).Length(0, 81); //UNVAN
                RuleFor(x => x.Name).Length(0, 21); //ADI
                RuleFor(x => x.SecondName).Length(0, 81); //ADI2
                RuleFor(x => x.Surname).Length(0, 21); //SOYADI
                RuleFor(x => x.FirstSurname).Length(0, 21); //SOYADI2
                RuleFor(x => x.StructureEntranceDate).NotNull(); //CALISMAGIRISTARIHI
                RuleFor(x => x.InsuranceNumber).Length(0, 21); //SOSYALGUVENLIKNO
                RuleFor(x => x.PensionaryNumber).Length(0, 25); //BAGKURSICILNO
                RuleFor(x => x.JobDescription).Length(0, 255); //ISTANIMI
                RuleFor(x => x.Company).Length(0, 8); //FIRMA_KODU
                RuleFor(x => x.RegistrationNumber).Length(0, 15); //SICIL_NO
                RuleFor(x => x.DateOfRetirement).Must(ValidRetirementDate); //EMEKLI_ISLEM_TARIHI
            }
            else
            {
                // Same fields as above, but each limit comes from an HrDBStructure column length
                // instead of a fixed number.
                RuleFor(x => x.EmployeeCode).NotNull().Length(0, HrDBStructure.EMPLOYEE_TABLE_EMPLOYEECODE_COLUMN_LENGTH);
                RuleFor(x => x.Appellation).Length(0, HrDBStructure.EMPLOYEE_TABLE_APPELLATION_COLUMN_LENGTH); //UNVAN
                RuleFor(x => x.Name).Length(0, HrDBStructure.EMPLOYEE_TABLE_NAME_COLUMN_LENGTH); //ADI
                RuleFor(x => x.SecondName).Length(0, HrDBStructure.EMPLOYEE_TABLE_SECONDNAME_COLUMN_LENGTH); //ADI2
                RuleFor(x => x.Surname).Length(0, HrDBStructure.EMPLOYEE_TABLE_SURNAME_COLUMN_LENGTH); //SOYADI
                RuleFor(x => x.FirstSurname).Length(0, HrDBStructure.EMPLOYEE_TABLE_FIRSTSURNAME_COLUMN_LENGTH); //SOYADI2
                RuleFor(x => x.StructureEntranceDate).NotNull(); //CALISMAGIRISTARIHI
                RuleFor(x => x.InsuranceNumber).Length(0, HrDBStructure.EMPLOYEE_TABLE_INSURANCENUMBER_COLUMN_LENGTH); //SOSYALGUVENLIKNO
                RuleFor(x => x.PensionaryNumber).Length(0, HrDBStructure.EMPLOYEE_TABLE_PENSIONARYNUMBER_COLUMN_LENGTH); //BAGKURSICILNO
                RuleFor(x => x.JobDescription).Length(0, HrDBStructure.EMPLOYEE_TABLE_JOBDESCRIPTION_COLUMN_LENGTH); //ISTANIMI
                RuleFor(x => x.Company).Length(0, HrDBStructure.EMPLOYEE_TABLE_COMPANY_COLUMN_LENGTH); //FIRMA_KODU
                RuleFor(x => x.RegistrationNumber).Length(0, HrDBStructure.EMPLOYEE_TABLE_REGISTRATIONNUMBER_COLUMN_LENGTH); //SICIL_NO
                RuleFor(x => x.DateOfRetirement).Must(ValidRetirementDate); //EMEKLI_ISLEM_TARIHI
            }
        }

        /// <summary>
        /// Null means no retirement date, and it is accepted.
        /// </summary>
        private bool ValidRetirementDate(DateTime? value)
        {
            // Both bounds are exclusive and compare time too. 1990-12-31 00:00 and 2090-12-31
            // 00:00 fail; 1990-12-31 08:00 and 2090-12-30 pass.
            return !value.HasValue || (value > new DateTime(1990, 12, 31) && value < new DateTime(2090, 12, 31));
        }
    }
}
