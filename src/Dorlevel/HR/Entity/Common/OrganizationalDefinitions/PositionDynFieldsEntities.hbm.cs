using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Entity for D_SYS_POS_DYN table
    /// </summary>
    public class PositionDynEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Entity PositionCode Property
        /// </summary>
        public virtual String PositionCode { get; set; }

        /// <summary>
        /// Entity DynFieldId Property
        /// </summary>
        public virtual int DynFieldId { get; set; }

        /// <summary>
        /// Entity FieldValue Property
        /// </summary>
        public virtual String FieldValue { get; set; }

        /// <summary>
        /// NEntity ID Base class
        /// </summary>
        public override string EID
        {
            // The EID joins PositionCode and DynFieldId with no separator.
            get
            {
                // "P01" with DynFieldId 7 gives "P017". A null PositionCode gives just "7".
                return this.PositionCode+ this.DynFieldId.ToString();
            }
        }


        #region AuditFields

        /// <summary>
        /// Entity InsertedBy
        /// </summary>
        public virtual String InsertedBy { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public virtual String UpdatedBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// NoAutoStamp flag, for skipping stamp assignment
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }

    /// <summary>
    /// Dynamic Fields entity for Position
    /// </summary>
    public class PositionDynFields : DynamicFieldSet, IHaveStamp
    {
        /// <summary>
        /// Position Code
        /// </summary>
        public virtual string PositionCode { get; set; }


        /// <summary>
        /// Serialized xml
        /// </summary>
        public virtual string RawXml { get { return Fields.RawXml; } }


        /// <summary>
        /// IHaveEntityId EID implementation
        /// </summary>
        public override string EID
        {
            // The EID of the dynamic field set is its PositionCode alone, matching the EID form of
            // PositionAllEntity.
            get
            {
                // Returned unchanged. A null PositionCode gives a null EID.
                return this.PositionCode;
            }
        }

        #region AuditFields

        /// <summary>
        /// Entity InsertedBy
        /// </summary>
        public virtual String InsertedBy { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public virtual String UpdatedBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// NoAutoStamp flag, for skipping stamp assignment
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }

}
