using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Recruit
{
    public class CVConfirmationInformationDTO
    {
        /// <summary>
        /// Both display flags default to false when left unset, whatever ConfirmationText holds.
        /// </summary>
        public Boolean DisplayConfirmationTextOnDocument { get; set; }
        [HRDisplayName(LangRecruit.Confirmation_Information_Text)]
        public String ConfirmationText { get; set; }
        public Boolean DisplayDateAndSignatureOnDocument { get; set; }
    }
}
