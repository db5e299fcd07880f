using System.Data.Common;
using System.Data.SqlClient;


namespace Dorlevel.Common.ASP
{
    public enum OrgScenarioState
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no state.
        /// </summary>
        Passive = 1,
        Active = 2,
        Old = 3,
    }
    public enum HeaderMessageType
    {
        mtError = 0,
        mtOK = 1,
        mtWarning = 2,

    }

}
