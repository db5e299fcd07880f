using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Certificate line on a CV; CvId holds the owning CV's id and CertificateTraId is this row's
    /// own id.
    /// </summary>
    public class CvCertificateEntity : NEntity, IHaveStamp
    {
        public virtual int CertificateTraId { get; set; }

        public virtual int CvId { get; set; }

        /// <summary>
        /// Nullable scalar key kept beside the required Certificate reference.
        /// </summary>
        public virtual int? CertificateCode { get; set; }

        [NRequired]
        [NLookup("_Certificate")]
        [HRDisplayName(LangEmployee.CertificateId)]
        public virtual CertificateEntity Certificate { get; set; }

        /// <summary>
        /// Nullable in type so a blank form can bind, but NRequired makes a value mandatory at
        /// validation.
        /// </summary>
        [NRequired]
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.BeginDate)]
        public virtual DateTime? BeginDate { get; set; }

        /// <summary>
        /// Optional, and nothing here checks it against BeginDate.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Association)]
        public virtual string Association { get; set; }

        [HRDisplayName(LangEmployee.Definition)]
        [NStringLength(250)]
        public virtual string Definition { get; set; }

        [HRDisplayName(LangEmployee.CertificateOthersName)]
        [NStringLength(250)]
        public virtual string CertificateOthersName { get; set; }

        public override string EID => CertificateTraId.ToString();

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
