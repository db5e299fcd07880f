using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Links a position, by string PositionCode, to a competence, by int CompetenceCode. The
    /// Competence entity is required and picked through "_Competence". It has its own int
    /// PositionCompetenceId.
    /// </summary>
    public class PositionCompetenceEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Position Competence Id Prop
        /// </summary>
        public virtual int PositionCompetenceId { get; set; }

        /// <summary>
        /// Position code Prop
        /// </summary>
        [HRDisplayName(Resource.LangEducation.PositionCode)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Competence Code Prop
        /// </summary>
        [HRDisplayName(Resource.LangEducation.Competence)]
        public virtual int CompetenceCode { get; set; }

        /// <summary>
        /// Entity Competence Entity Prop
        /// </summary>
        [NLookup("_Competence")]
        [NRequired]
        [HRDisplayName(Resource.LangEducation.Competence)]
        public virtual Dorlevel.HR.Entity.Employee.CompetenceEntity Competence { get; set; }

        #region Calculated Props
        /// <summary>
        /// EID comes from PositionCompetenceId, not from the position and competence codes.
        /// </summary>
        public override string EID
        {
            get
            {
                // An id of 0 gives "0". An id of 42 gives "42".
                return this.PositionCompetenceId.ToString();
            }
        }
        #endregion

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
