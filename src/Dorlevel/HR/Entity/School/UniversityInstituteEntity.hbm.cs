using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.School
{
    /// <summary>
    /// University institute definition with an int Code and a name, plus audit stamp fields.
    /// </summary>
    public class UniversityInstituteEntity : IdCodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Code 0 is read as unset by Description below.
        /// </summary>
        public override int Code { get; set; }
        /// <summary>
        /// Name prop 
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Name)]
        public override string Name { get; set; }
        /// <summary>
        /// Display text for lookups.
        /// </summary>
        public override string Description { 
            get 
            {
                // Code 0 yields "". Code 5 with Name "Fen" yields "[5] Fen".
                if (Code == 0)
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
            // Code as a number. Code 0 still gives "0".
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
