using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Catalogs.Employee;
using Dorlevel.HR.Entity.Catalogs.HeadCountPlanning;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.HeadCountPlanning
{
    /// <summary>
    /// Carries both an integer Id and a string Code. Identity follows Code, not Id.
    /// </summary>
    public class HeadCountEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties

        /// <summary>
        /// Işlem No
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// Kod
        /// </summary>
        [NRequired]
        public override string Code { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        public override string Name { get; set; }
        #endregion

        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region IHaveEntityId Members
        public virtual Int32 EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        #region Overrides
        public override string EID
        {
            get
            {
                // Returns Code unchanged, so a null Code gives a null EID. Code is marked
                // NRequired.
                return Code;
            }
        }
        #endregion
    }
}
