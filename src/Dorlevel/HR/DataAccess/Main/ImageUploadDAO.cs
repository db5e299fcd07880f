using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee.EmployeeImage;

namespace Dorlevel.HR.DataAccess.Main
{
    /// <summary>
    /// Declares no members, so it offers no data access of its own.
    /// </summary>
    public class ImageUploadDAO
    {
        
    }
}
