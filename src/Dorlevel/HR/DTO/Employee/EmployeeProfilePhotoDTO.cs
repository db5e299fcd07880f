using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Serializable. The photo travels as a string, not as bytes as in PhotoDTO.
    /// </summary>
    [Serializable]
    public class EmployeeProfilePhotoDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public string ProfilePhoto { get; set; }
        public string NameSurname { get; set; }
    }

}
