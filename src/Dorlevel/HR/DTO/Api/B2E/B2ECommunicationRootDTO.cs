using System;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Unlike its sibling roots, this has no EmployeeCode; the code lives inside each copy.
    /// </summary>
    [Serializable]
    public class B2ECommunicationRootDTO : IHRDTO
    {
        public bool FromReal { get; set; }
        public B2ECommunicationDTO Real { get; set; }
        public B2ECommunicationDTO Temp { get; set; }
    }
}
