using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Approval definition step entity
    /// </summary>
    public class ApprovalDefStepsEntity : NEntity, IHaveStamp
    {
      

        /// <summary>
        /// EID is Id as text.
        /// </summary>
        public virtual int Id { get; set; }

        [NRequired]
        public virtual int AppDefMasterId { get; set; }

        [NRequired]
        public virtual short RoleId { get; set; }

        /// <summary>
        /// OrderNo is a short, the same type as ApprovalInsMasterEntity.CurrentOrderNo.
        /// </summary>
        [NRequired]
        public virtual short OrderNo { get; set; }

        [NRequired]
        public virtual short ApprovalTypeId { get; set; }

        /// <summary>
        /// Maximum düzenlenme süresi girişi
        /// </summary>
        public virtual int MaxDurationPeriod { get; set; }
        /// <summary>
        ///	Maximum düzenlenme süresi saat-gun tipi 0 Hours, 1 Days, 2 Weeks , 3 Months
        /// </summary>
        public virtual short MaxDurationType { get; set; }
        /// <summary>
        /// Maximum düzenlenme süresi sonunda yapılacak işlem tipi 
        ///	</summary>
        public virtual short DefaultAction { get; set; }
        /// <summary>
        ///Vekil olacak,Role Definition daki roleld
        /// </summary>
        public virtual short SubstitueRoleId { get; set; }
        /// <summary>
        /// Hatırlatma süresinden sonra maximum düzenleme
        /// süresinde kalan süre
        ///</summary>
        public virtual int RemainderDuration { get; set; }
        /// <summary>
        /// HatırlatmaSüresi tanımanlamışmı 0 No, 1 Yes
        /// </summary>
        public virtual bool IsRemainderSet { get; set; }
        /// <summary>
        /// Her kademede personele bilgi (mail) gönderilsin mi?
        /// </summary>
        public virtual bool InformEmployee { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
       
    }
}
