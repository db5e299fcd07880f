#region Using


#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Here EmptyCount is stored rather than derived. Unlike in ScenarioOrgItemSummaryDTO, it need
    /// not equal TotalCount minus FullCount.
    /// </summary>
    public class ScenarioDifferencePositionDTO : IHRDTO
    {
        public virtual string Code
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual int TotalCount
        {
            get;
            set;
        }

        public virtual int FullCount
        {
            get;
            set;
        }

        public virtual int EmptyCount
        {
            get;
            set;
        }
    }
}
