namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Module numbers under which EmployeeRepository asks NAuthorizer for a program's rights
    /// (401: the employee module, as the employee API businesses set ModuleNo).
    /// </summary>
    public enum CustomRequestTypes : short
    {
        HumanResources = 401
    }
}
