using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;


namespace Dorlevel.HR.DTO.Api.B2E
{
    [Serializable]
    public class B2EIdentityRootDTO : IHRDTO
    {
        /// <summary>
        /// Travels with the Real and Temp copies of the identity data below.
        /// </summary>
        public Boolean FromReal { get; set; }

        public B2EIdentityDTO Real { get; set; }

        public B2EIdentityDTO Temp { get; set; }
    }
}
