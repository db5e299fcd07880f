using System;

namespace Dorlevel.HR.Lib.Helpers.OrganizationMan
{
    public class ConflictHelper
    {
        public enum ConflictResults
        {
            NoConflict = 0,
        }

        /// <summary>
        /// Both arguments are ignored, and NoConflict is always returned.
        /// </summary>
        public static ConflictResults CheckConflict(int orgScenarioId, DateTime activationDate)
        {
            return ConflictResults.NoConflict;
        }
    }
}
