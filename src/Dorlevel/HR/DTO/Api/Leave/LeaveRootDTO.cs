using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.DTO.Api.Leave
{
    /// <summary>
    /// Holds a TypeId next to both payloads. Nothing here checks which payload is filled.
    /// </summary>
    public class LeaveRootDTO : IHRDTO
    {       
        public int TypeId { get; set; }
        public LeaveApiDTO LeaveDTO { get; set; }
        public AbsenteePlanDTO AbsenteePlanDTO { get; set; }        
    }
}
