using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.User
{
    public class HrAdminUserDTO : IHRDTO
    {
        /// <summary>
        /// UserId is a short here, unlike the int user Code in UserLookUpDTO.
        /// </summary>
        public virtual short UserId { get; set; }

        public virtual string Company { get; set; }

        public virtual string UserName { get; set; }

        public virtual string NameSurname { get; set; }

        public virtual int? EmployeeId { get; set; }
    }
}
