using System;
using System.Linq;

namespace Dorlevel.HR.Entity.SmartFilters
{
    /// <summary>
    /// Picks a filter tag by substring of the keyword, or returns null when nothing matches.
    /// </summary>
    public class SmartFilterTag_Factory
    {
        /// <summary>
        /// keyword must not be null, because Contains on null throws. Matching is ordinal and
        /// case-sensitive.
        /// </summary>
        public static SmartFilterTag_Entity GetSmartFilterEntityByKey(string keyword)
        {
            // The first match wins, so a keyword containing both "Dept" and "Unit" gives a
            // department tag. Keep this order when adding checks.
            if (keyword.Contains("Dept"))
            {
                return new SmartFilterTag_DepartmentEntity();
            }
            else if (keyword.Contains("Section"))
            {
                return new SmartFilterTag_SectionEntity();
            }
            else if (keyword.Contains("Position"))
            {
                return new SmartFilterTag_PositionEntity();
            }
            else if (keyword.Contains("Unit"))
            {
                return new SmartFilterTag_UnitEntity();
            }
            else if (keyword.Contains("MainRegion"))
            {
                return new SmartFilterTag_MainRegionEntity();
            }
            else if (keyword.Contains("SubRegion"))
            {
                return new SmartFilterTag_SubRegionEntity();
            }
            else if (keyword.Contains("NotExists"))
            {
                return new SmartFilterTag_NotExistsEntity();
            }

            // Callers must handle null for an unknown keyword.
            return null;
        }
    }
}
