// Menu/permission numbers of the Absence module (413), as its other controllers pass them to NActionAuthorize and MenuItemId; absence types are page 1, parameters 2 and 3 (AbsenceType/AbsenceParameterController); the absence operations page is the next.
namespace Dorlevel.HR.Absent.Controllers
{
    public enum AbsentModuleEnum
    {
        HrAbsentModule = 413
    }

    public enum AbsentModuleOperationEnum
    {
        Absence = 4
    }
}
