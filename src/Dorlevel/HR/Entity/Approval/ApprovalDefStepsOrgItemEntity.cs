using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Approval definition step organization item entity
    /// </summary>
    public class ApprovalDefStepsOrgItemEntity : NEntity
    {

        public virtual int Id { get; set; }

        /// <summary>
        /// Required; it ties this item to a step.
        /// </summary>
        [NRequired]
        public virtual int AppDefStepsId { get; set; }

        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Each Use* flag pairs with the code below it. They are separate fields, so a code can be
        /// set while its flag is false.
        /// </summary>
        public virtual bool UseMainRegion { get; set; }
        public virtual string MainRegionCode { get; set; }

        public virtual bool UseSubRegion { get; set; }
        public virtual string SubRegionCode { get; set; }

        public virtual bool UseSection { get; set; }
        public virtual string SectionCode { get; set; }

        public virtual bool UseDepartment { get; set; }
        public virtual string DepartmentCode { get; set; }

        public virtual bool UseUnit { get; set; }
        public virtual string UnitCode { get; set; }
            
        #region ILookupPersistable

        public override string EID
        {
            get { return Id.ToString(); }
        }

        #endregion

    }
}
