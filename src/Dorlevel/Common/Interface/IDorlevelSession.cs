using Dorlevel.Common.Enum;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Carries database and application credentials together with branch and company, so one object
    /// is enough to open a session for a user.
    /// </summary>
    public interface IDorlevelSession
    {
        int BRANCHCODE { get; set; }
        string COMPANYNAME { get; set; }
        DbProviderType DBTYPE { get; set; }
        string DBUSERNAME { get; set; }
        string DBUSERPASSWORD { get; set; }
        string USERNAME { get; set; }
        string USERPASSWORD { get; set; }
        int SSOUSERID { get; set; }
    }
}
