using Dorlevel.HR.Entity.Employee;
using System;

namespace Dorlevel.HR.DTO.SafetyAndHealth.ERecete
{
    /// <summary>
    /// E-Recete Employee Information
    /// </summary>
    [Serializable]
    public class EPrescriptionEmployeeDTO : IHRDTO
    {
        /// <summary>
        /// Employee Id
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Surname
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Identity No
        /// </summary>
        public string IdentityNo { get; set; }

        /// <summary>
        /// Birth Date
        /// </summary>
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Birth Date Display
        /// </summary>
        public string BirthDateDisplay => BirthDate.HasValue ? BirthDate.Value.ToShortDateString() : string.Empty;

        /// <summary>
        /// Gender
        /// </summary>
        public GenderEnum Gender { get; set; }
    }
}
