using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using NHibernate.Mapping.Attributes;
using NHibernate.Cfg;
using Dorlevel.Framework.Entity.Validation;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Translator;
using System.Xml.Serialization;
using Dorlevel.Framework.Entity.Helper;
using Dorlevel.Framework.DTO.DRM;
using Dorlevel.Framework.DTO.Interface;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Dynamic
{
    /// <summary>
    /// Dynamic fields definition.
    /// </summary>
    public class DynFieldDefEntity : CodeNameEntity, IDynamicFieldDefinition, IHaveStamp
    {
        /// <summary>
        /// PK of the dynamic field definition.
        /// </summary> 
        public override string Code { get; set; }

        /// <summary>
        /// Label of the field.
        /// </summary>
        public override string Name { get; set; }

        /// <summary>
        /// Label of the field.
        /// </summary>
        public override string Description
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }

        /// <summary>
        /// To be used as a label instead of Description.
        /// </summary>
        public virtual string Label
        {
            get
            {
                return Name;
            }
            set
            {
                Name = value;
            }
        }

        /// <summary>
        /// Table name to select from. (e.g _Employee).
        /// </summary>
        public virtual string TableName { get; set; }

        /// <summary>
        /// Field type.
        /// </summary>
        public virtual DynamicFieldType DataType { get; set; }

        /// <summary>
        /// Minimum value to be validate if the field is numeric.
        /// </summary>
        public virtual double MinValue { get; set; }

        /// <summary>
        /// Maximum value to be validate if the field is numeric.
        /// </summary>
        public virtual double MaxValue { get; set; }

        /// <summary>
        /// Flag to check if value is required.
        /// </summary>
        public virtual bool Nullable { get; set; }

        /// <summary>
        /// Optional condition to validate and display field.
        /// </summary>
        public virtual string Condition { get; set; }

        /// <summary>
        /// To sort the fields before displaying.
        /// </summary>
        public virtual int FieldOrder { get; set; }

        /// <summary>
        /// Tab name that the field will be displayed.
        /// </summary>
        public virtual int DynamicTabName { get; set; }

        /// <summary>
        /// Preset value for new records.
        /// </summary>       
        public virtual string DefaultValue { get; set; }

        /// <summary>
        /// When this field is enumerable, options.
        /// </summary>
        public virtual List<Framework.Entity.Dynamic.IDynamicFieldOption> Options { get; set; }

        public override string EID
        {
            get { return this.Id.ToString(); }
        }

        /// <summary>
        /// Account association for multi company design
        /// </summary>
        public virtual int? AccountId { get; set; }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public virtual int Id
        {
            get { return Convert.ToInt32(this.Code); }
            set { Code = Convert.ToString(value); }
        }

        #endregion
    }
}
