using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// One affected organ of a work accident, linked by both id and navigation property.
    /// </summary>
    public class WorkAccidentOrganEntity : NEntity
    {

        #region Properties

        public virtual int ID { get; set; }

        /// <summary>
        /// Kept beside WorkAccident; the two are set independently here.
        /// </summary>
        public virtual int WorkAccidentID { get; set; }

        [SkipValidation]
        public virtual IndustrialAccidentEntity WorkAccident { get; set; }

        /// <summary>
        /// Capped at 8 characters. It sits beside Organ, which is loaded through the
        /// "_OrganDefinition" lookup.
        /// </summary>
        [HRDisplayName(LangEmployee.OrganCode)]
        [NStringLengthAttribute(8)]
        public virtual string OrganCode { get; set; }

        [HRDisplayName(LangSafetyAndHealth.Organ)]
        [NLookup("_OrganDefinition")]
        [SkipValidation]
        public virtual OrganDefinitionEntity Organ { get; set; }
        #endregion

        /// <summary>
        /// The key is the row id as text, so an unsaved row with ID 0 gives "0".
        /// </summary>
        public override string EID
        {
            get { return ID.ToString(); }
        }
    }
}
