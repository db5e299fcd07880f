using System;
using Dorlevel.Framework.Entity;
using NHibernate.Mapping.Attributes;
using NHibernate.Cfg;
using Dorlevel.Framework.Entity.Validation;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.MasterEntity;
using Dorlevel.Framework.Entity.Interface;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Dynamic field values. <br/> Note To developer : Please refer to this entity when you want to <br/>
    /// to add a new dyn. defition field like EmployeeDefDynEntity
    /// </summary>
    public class EducationDefDynEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// The  definition value.
        /// </summary>
        public virtual string EducationDefinitionId { get; set; }

        /// <summary>
        /// The DynFieldId value.
        /// </summary>
        public virtual int DynFieldId { get; set; }

        /// <summary>
        /// The field value.
        /// </summary>
        public virtual string FieldValue { get; set; }

        /// <summary>
        /// Entity unique value.
        /// </summary>
        public override string EID
        {
            get { return this.EducationDefinitionId.ToString() + "_" + this.DynFieldId.ToString(); }
        }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
