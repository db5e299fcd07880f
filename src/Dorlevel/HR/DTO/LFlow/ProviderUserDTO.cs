using Dorlevel.HR.DTO.Enums;
using System;

namespace Dorlevel.HR.DTO.LFlow
{
    public class ProviderUserDTO : ILFlowDTO
    {
        public string ProviderUserId { get; set; }
        public string ProviderUserToken { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string EMail { get; set; }

        public string EMailSecondary { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsActive { get; set; }
        public UserTypeEnum UserType { get; set; }
        public string SecondaryLang { get; set; }
        /// <summary>
        /// CreateDate defaults to DateTime.MinValue when unset. UpdateDate is nullable and may be
        /// null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string TimeZoneName { get; set; }
    }
}
