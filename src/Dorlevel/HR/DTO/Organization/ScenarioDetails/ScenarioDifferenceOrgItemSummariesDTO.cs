#region Using

using System.Linq;
using System.Text;
using Dorlevel.Framework.DTO;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Pairs one organization item's summary from each scenario under a shared Name. Both Scenario1
    /// and Scenario2 must be assigned before any computed property is read.
    /// </summary>
    public class ScenarioDifferenceOrgItemSummariesDTO : IHRDTO
    {
        public virtual int Scenario1Id
        {
            get;
            set;
        }

        public virtual int Scenario2Id
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual ScenarioOrgItemSummaryDTO Scenario1
        {
            get;
            set;
        }

        public virtual ScenarioOrgItemSummaryDTO Scenario2
        {
            get;
            set;
        }

        /// <summary>
        /// Scenario1 minus Scenario2, so a positive value means the first scenario has more. For
        /// example, totals of 12 and 9 give 3.
        /// </summary>
        public virtual int TotalDifference
        {
            get
            {
                return Scenario1.TotalCount - Scenario2.TotalCount;
            }
        }
        
        public virtual string Scenario1TemplateString
        {
            get
            {
                // A zero total renders fixed zeros under the emptyPosition class, even if
                // FullCount holds something else.
                if (Scenario1.TotalCount == 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb
                        .Append("<div class='emptyPosition'>")
                        .Append("<span class='fullCount'>0</span>&nbsp; | &nbsp;<span class='emptyCount'>0</span>&nbsp; | &nbsp;<span class='totalCount'>0</span>")
                        .Append("</div>");

                    return sb.ToString();
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    // Renders full, empty and total in that order, so FullCount 3 and TotalCount 5
                    // give "3 | 2 | 5". EmptyCount is derived in ScenarioOrgItemSummaryDTO.
                    sb
                        .Append("<div class='scenarioPosition'>")
                        .AppendFormat("<span class='fullCount'>{0}</span>&nbsp; | &nbsp;<span class='emptyCount'>{1}</span>&nbsp; | &nbsp;<span class='totalCount'>{2}</span>",
                            Scenario1.FullCount,
                            Scenario1.EmptyCount,
                            Scenario1.TotalCount)
                        .Append("</div>");

                    return sb.ToString();
                }
            }
        }

        public virtual string Scenario2TemplateString
        {
            get
            {
                // Same rules as Scenario1TemplateString, applied to Scenario2. Keep the markup of
                // both branches in step so the two columns render alike.
                if (Scenario2.TotalCount == 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb
                        .Append("<div class='emptyPosition'>")
                        .Append("<span class='fullCount'>0</span>&nbsp; | &nbsp;<span class='emptyCount'>0</span>&nbsp; | &nbsp;<span class='totalCount'>0</span>")
                        .Append("</div>");

                    return sb.ToString();
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb
                        .Append("<div class='scenarioPosition'>")
                        .AppendFormat("<span class='fullCount'>{0}</span>&nbsp; | &nbsp;<span class='emptyCount'>{1}</span>&nbsp; | &nbsp;<span class='totalCount'>{2}</span>",
                            Scenario2.FullCount,
                            Scenario2.EmptyCount,
                            Scenario2.TotalCount)
                        .Append("</div>");

                    return sb.ToString();
                }
            }
        }
    }
}
