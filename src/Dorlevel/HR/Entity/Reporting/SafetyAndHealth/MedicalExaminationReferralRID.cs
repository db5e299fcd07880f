using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Reporting.SafetyAndHealth
{
    /// <summary>
    /// Keyed by the examination id rather than a separate referral id, the same field as
    /// MedicalExaminationRID.
    /// </summary>
    public class MedicalExaminationReferralRID : ReportInputData
    {
        public virtual int MedicalExaminationId { get; set; }

    }
}
