namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// The column lengths of the HR database's own tables that the validators check (HR.Validator) when there is no
    /// Logo payroll integration: the HR lengths (first value) of the entities' HRCustomStringLength/NStringLength
    /// attributes (EmployeeEntity; the position history's organization codes).
    /// </summary>
    public static class HrDBStructure
    {
        public const int EMPLOYEE_TABLE_EMPLOYEECODE_COLUMN_LENGTH = 35;
        public const int EMPLOYEE_TABLE_APPELLATION_COLUMN_LENGTH = 50;
        public const int EMPLOYEE_TABLE_NAME_COLUMN_LENGTH = 50;
        public const int EMPLOYEE_TABLE_SECONDNAME_COLUMN_LENGTH = 50;
        public const int EMPLOYEE_TABLE_SURNAME_COLUMN_LENGTH = 50;
        public const int EMPLOYEE_TABLE_FIRSTSURNAME_COLUMN_LENGTH = 50;
        public const int EMPLOYEE_TABLE_INSURANCENUMBER_COLUMN_LENGTH = 25;
        public const int EMPLOYEE_TABLE_PENSIONARYNUMBER_COLUMN_LENGTH = 25;
        public const int EMPLOYEE_TABLE_JOBDESCRIPTION_COLUMN_LENGTH = 255;
        public const int EMPLOYEE_TABLE_COMPANY_COLUMN_LENGTH = 8;
        public const int EMPLOYEE_TABLE_REGISTRATIONNUMBER_COLUMN_LENGTH = 15;

        public const int ORGANIZATION_TABLE_MAINREGIONCODE_COLUMN_LENGTH = 8;
        public const int ORGANIZATION_TABLE_SUBREGIONCODE_COLUMN_LENGTH = 8;
        public const int ORGANIZATION_TABLE_SECTIONCODE_COLUMN_LENGTH = 8;
        public const int ORGANIZATION_TABLE_DEPARTMENTCODE_COLUMN_LENGTH = 8;
        public const int ORGANIZATION_TABLE_UNITCODE_COLUMN_LENGTH = 8;
        public const int ORGANIZATION_TABLE_POSITIONCODE_COLUMN_LENGTH = 35;
    }
}
