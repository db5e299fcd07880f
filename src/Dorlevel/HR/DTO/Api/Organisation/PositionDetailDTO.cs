using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// Serializable needs every field to be serializable. All current members are strings, so any
    /// member type added later must be serializable too.
    /// </summary>
    [Serializable]
    public class PositionDetailDTO : IHRDTO
    {
        public string NameSurname { get; set; }
        public string SupervisorNameSurname { get; set; }
        public string SecSupervisorNameSurname { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public string Grade { get; set; }
    }
}
