using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.Framework.MasterEntity;
using Dorlevel.Framework.DTO.DRM;
using System.ComponentModel.DataAnnotations;


namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Helper class that encapsulates all Education dynamic fields values.
    /// </summary>
    public class EduRealDynFields :DynamicFieldSet, IHaveStamp 
    {
        #region Network & OO

        /// <summary>
        /// Manual Added
        /// </summary>
        public virtual string EduRealId { get; set; }

        /// <summary>
        /// Get XML representation of the fields weather it has property or not.
        /// </summary>
        public virtual string RawXml { get { return this.Fields.RawXml; } }

        /// <summary>
        /// Entity unique value.
        /// </summary>
        public override string EID { get { return EduRealId; } }

        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
