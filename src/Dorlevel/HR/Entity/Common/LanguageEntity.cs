using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.QueryModel;
using Dorlevel.Framework.Entity.Atoms;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Exceptions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Entity for represented Language
    /// </summary>
    public class LanguageEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Code Description Property 
        /// </summary>
        public override int Code { get; set; }

        /// <summary>
        /// Name Description Base Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Description)]
        public override string Name { get; set; }

        /// <summary>
        /// Display text for lookups.
        /// </summary>
        public override string Description
        {
            // A Code of 3 with Name "English" gives "[3] English".
            get
            {
                // Code 0 means no language is set, so the text is empty, not "[0] ".
                if (this.Code == 0)
                    return "";
                else
                    return string.Format("[{0}] {1}", this.Code, this.Name);
            }
        }

        /// <summary>
        /// NEntity Interface override EID Property
        /// </summary>
        public override string EID
        {
            // Code as a plain number. Unlike Description, Code 0 still gives "0".
            get { return this.Code.ToString(); }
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
