using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Catalogs.Employee;
using Dorlevel.HR.Entity.Catalogs.HeadCountPlanning;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.HeadCountPlanning
{
    /// <summary>
    /// Per-headcount flags for which organisational levels apply. It does not implement IHaveStamp,
    /// so it has no audit fields.
    /// </summary>
    public class HeadCountDefinitionEntity : NEntity
    {
        #region Properties

        //Id
        public virtual Int32 Id { get; set; }

        //Kadro Kodu
        public virtual Int32 HeadCountCode { get; set; }

        /// <summary>
        /// Each flag is nullable, so null is a third state distinct from Yes and No.
        /// </summary>
        public virtual YesNoEnum? HasMainRegion { get; set; }
        public virtual YesNoEnum? HasSubRegion { get; set; }
        public virtual YesNoEnum? HasSection { get; set; }
        public virtual YesNoEnum? HasDepartment { get; set; }
        public virtual YesNoEnum? HasUnit { get; set; }
        public virtual YesNoEnum? HasGrade { get; set; }
        #endregion

        #region Overrides
        public override string EID
        {
            get
            {
                // EID is Id, not HeadCountCode.
                return Id.ToString();
            }
        }
        #endregion
    }
}
