using System;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Every field added must stay serializable, as byte[] and string are.
    /// </summary>
    [Serializable]
    public class EmployeePhotoDto : IHRDTO
    {
        public string EmployeeId { get; set; }

        public byte[] Content { get; set; }

        public string ContentType { get; set; }
    }
}
