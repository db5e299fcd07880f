// The menu items whose resources the web menus map (ResourceMapping); each type names one menu resource.
namespace Dorlevel.HR.Resource.Menu
{
    public class AbsenceConvertion
    {
    }

    public class Ajm
    {
    }

    public class Announcement
    {
    }

    public class AuthorizationGroup
    {
    }

    public class AuthorizationGroupManagement
    {
    }

    public class ChangeUserLoginInformation
    {
    }

    public class CompanyDocuments
    {
    }

    public class CreateMailTemplate
    {
    }

    public class CreateUserForEmployee
    {
    }

    public class CustomPrintDesign
    {
    }

    public class DocumentSearch
    {
    }

    public class PrintingDesign
    {
    }

    public class Settings
    {
    }

    public class UploadPhoto
    {
    }

    public class UserRights
    {
    }
}
