using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Sağlık Modülü-SGK Çalışan Durumu  
    /// </summary>
    public class NEnumEmploymentWorking : NEnumStringType<EmploymentWorkingEnum>
    { }
}
