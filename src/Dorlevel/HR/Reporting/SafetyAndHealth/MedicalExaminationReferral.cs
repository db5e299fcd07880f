/*
 * Produces a medical-examination referral document. It uses its own RDL layout but the same
 * GetMedicalExamination query as MedicalExaminationReport, keyed by the MedicalExaminationId in a
 * MedicalExaminationReferralRID. The two reports therefore show identical data in different
 * layouts.
 */
namespace Dorlevel.HR.Reporting.SafetyAndHealth
{
    #region Using Directives
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Reporting.Engine.RDL;
    using Dorlevel.Reporting.Engine.RDL.Common;
    using Dorlevel.Reporting.Engine.RDL.Reporting;
    using Dorlevel.HR.Entity.Reporting.SafetyAndHealth;
    using Dorlevel.HR.DataAccess.SafetyAndHealth;
    using System.Data;
    #endregion
	public class MedicalExaminationReferralReport : CustomRDLReport
    {
		protected override bool PrepareRDL
        {
			get
            {
				return false;
			}
		}
        /// <summary>
        /// The input type is fixed to MedicalExaminationReferralRID so that the cast in
        /// DoGetDataTable matches.
        /// </summary>
        public MedicalExaminationReferralReport(MedicalExaminationReferralRID reportInput, int id)
            : base(reportInput, id)
        {
        }
        public override byte[] GetRDL()
        {
            return RDLResources.MedicalExaminationReferral;
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // Throws InvalidCastException for any other input type. Only MedicalExaminationId is
            // read.
            MedicalExaminationReferralRID parameter = (MedicalExaminationReferralRID)GetReportInputData;

            return SafetyAndHealthReportsDAO.GetMedicalExamination(parameter.MedicalExaminationId);
        }
	}
}
