using Dorlevel.HR.DTO.B2E;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.B2E
{
    public class MyTeamRemainingLeaveRootDTO: IHRDTO
    {
        /// <summary>
        /// Not initialized, so the list is null until it is assigned.
        /// </summary>
        public List<B2ECalculatedAbsenteeDTO> B2ECalculatedAbsentees { get; set; }

        public int CurrentUserLevel { get;  set; }
    }
}
