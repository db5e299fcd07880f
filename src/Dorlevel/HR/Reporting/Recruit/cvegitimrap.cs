/*
 * Prints a CV's education list as a report of its own rather than as a section. It takes a
 * CvEgitimRID input and reads the same education rows that CvEducationSubReport uses. It attaches
 * no subreports.
 */
namespace Dorlevel.HR.Reporting.Recruit
{
    #region Using Directives
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Reporting.Engine.RDL;
    using Dorlevel.Reporting.Engine.RDL.Common;
    using Dorlevel.Reporting.Engine.RDL.Reporting;
    using Dorlevel.HR.Entity.Reporting.Recruit;
    using Dorlevel.HR.DataAccess.SafetyAndHealth;
    using System.Data;
    #endregion
	public class cvegitimrap : CustomRDLReport
    {
		protected override bool PrepareRDL
        {
			get
            {
				return false;
			}
		}
        /// <summary>
        /// The constructor is typed to CvEgitimRID, so the input recovered in DoGetDataTable is
        /// expected to be that type.
        /// </summary>
        public cvegitimrap(CvEgitimRID reportInput, int id)
            : base(reportInput, id)
        {
        }
        public override byte[] GetRDL()
        {
            return RDLResources.cvegitimrap;
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // Only CvId is used. Its data comes from the same GetCvEducation query as the
            // education subreport.
            CvEgitimRID parameter = (CvEgitimRID)GetReportInputData;

            return CvReportDAO.GetCvEducation(parameter.CvId);
        }
	}
}
