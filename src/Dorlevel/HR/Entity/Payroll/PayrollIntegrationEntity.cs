using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Payroll
{
    /// <summary>
    /// Bordro Entegrasyonu Entity
    /// </summary>
    public class PayrollIntegrationEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int Id { get; set; }

        public virtual int OperationType { get; set; }
              
        //Firma
        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }
        //Şirket
        [NLookup("_Company")]
        public virtual CompanyEntity Company { get; set; }

        [NStringLength(15)]
        public virtual string AccountCode { get; set; }

        public virtual string WageType { get; set; }

        public virtual int WageTypeOrderNo { get; set; }

        /// <summary>
        /// The EID comes from Id rather than Code. An entity whose Id is still 0 yields "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        /// <summary>
        /// EntityId and NoAutoEntityId satisfy IHaveEntityId; the five members below satisfy
        /// IHaveStamp.
        /// </summary>
        public int EntityId { get; set; }

        public bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
