#region Using

using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.DTO.Enums;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    public class ScenarioFilterDTO : IHRDTO
    {
        #region Constructor

        /// <summary>
        /// Unless the caller overrides them, queries start at page 1 with a page size of 10000.
        /// Callers that need smaller pages must set PageSize.
        /// </summary>
        public ScenarioFilterDTO()
        {
            Page = 1;
            PageSize = 10000;
        }

        #endregion

        #region Properties

        public virtual int ScenarioId
        {
            get;
            set;
        }

        public virtual ScenarioStateEnum State
        {
            get;
            set;
        }

        public virtual ObjectTypeEnum HierarchieType
        {
            get;
            set;
        }

        public virtual int Page
        {
            get;
            set;
        }

        public virtual int PageSize
        {
            get;
            set;
        }

        #endregion
    }
}
