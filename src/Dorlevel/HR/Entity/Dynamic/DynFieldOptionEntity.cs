using System;
using Dorlevel.Framework.Entity;
using NHibernate.Mapping.Attributes;
using Dorlevel.Framework.Entity.Dynamic;
using NHibernate.Cfg;
using Dorlevel.Framework.Entity.Validation;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Translator;
using System.Xml.Serialization;
using Dorlevel.Framework.DTO.DRM;
using Dorlevel.Framework.Entity.Helper;
using Dorlevel.Framework.MasterEntity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.Entity.Dynamic
{
    /// <summary>
    /// Enumaerable options for dynamic fields. 
    /// </summary>
    public class DynFieldOptionEntity : IdCodeNameEntity, IDynamicFieldOption, IHaveStamp
    {
        /// <summary>
        /// This is only a stub property to allow us to use same name with Code across all derived entities.
        /// </summary>
        public override int Code { get; set; }

        /// <summary>
        /// This is only a stub property to allow us to use same name with Name across all derived entities.
        /// </summary>
        public override string Name { get; set; }

        /// <summary>
        /// This is only a stub property to allow us to use same name with Description across all derived entities.
        /// </summary>
        public override string Description
        {
            // Reads and writes go straight to Name, so Description, OptionText and Name always
            // hold one shared value.
            get
            {
                return Name;
            }
            set
            {
                 Name=value;
            }
        }

        /// <summary>
        /// Dynamic Field Id of the option.
        /// </summary>
        public virtual int DynFieldId { get; set; }

        /// <summary>
        /// Dynamic Field of the option.
        /// </summary>
        public virtual DynFieldDefEntity DynField { get; set; }

        /// <summary>
        /// Option Text. Label that displayed in UI
        /// </summary>
        public virtual string OptionText
        {
            // This is another alias of Name, so changing the label also changes Description.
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
        /// Option value which used as actual field value.
        /// </summary>
        public virtual string OptionVal { get; set; }

        /// <summary>
        /// To sort option items when displaying option list.
        /// </summary>
        public virtual int OptionOrder { get; set; }

        /// <summary>
        /// Account association for multi company design
        /// </summary>
        public virtual int? AccountId { get; set; }

        /// <summary>
        /// The key is the decimal text of Code, which is the same number exposed as OptionId.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }

        /// <summary>
        /// To fix typo in the original property name in the legacy option entity.
        /// </summary>
        public virtual int OptionId
        {
            // OptionId is a second name for Code. Setting either one changes the other and also
            // changes EID.
            get { return Code; }
            set { Code = value; }
        }

        #region IHaveStamp Members

        public virtual bool NoAutoStamp { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        #endregion
    }
}
