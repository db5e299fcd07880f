using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Position definition. Its Code allows up to 35 characters, where the other definitions here
    /// allow 8. It links to a grade (GradeAllEntity by an 8-character GradeCode) and to a unit
    /// (UnitEntity by UnitCode). It holds a job description of up to 255 characters and a
    /// PositionDynFields set of dynamic values, plus entity id and audit stamp fields.
    /// </summary>
    public class PositionAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Properties
        /// <summary>
        /// Entity Code/Position Prop
        /// </summary>
        [NRequired]
        [NStringLengthAttribute(35)] 
        [HRDisplayName(Resource.LangEmployee.PositionCode)]
        public override string Code { get; set; }

        /// <summary>
        /// Entity Name/Description Prop
        /// </summary>
        [NStringLengthAttribute(100)] 
        [HRDisplayName(Resource.LangEmployee.PositionDescription)]
        public override string Name { get; set; }

        /// <summary>
        /// Görev Tanımı Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.JobDescriptions)]
        [NStringLengthAttribute(255)] 
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Entity Grade Id Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.GradeIdentity)]
        [NStringLengthAttribute(8)] 
        public virtual string GradeCode { get; set; }

        /// <summary>
        /// Entity Grade Entity Prop
        /// </summary>
        [NLookup("_Grade_HR")] 
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.Grade)]
        public virtual GradeAllEntity Grade { get; set; }
        
        /// <summary>
        /// Entity Optional1 Prop
        /// </summary>
        [NStringLengthAttribute(20)] 
        public virtual string Optional1 { get; set; }

        /// <summary>
        /// Entity Optional2 Prop
        /// </summary>
        [NStringLengthAttribute(20)] 
        public virtual string Optional2 { get; set; }

        /// <summary>
        /// Entity Unit Id Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Entity Unit Entity Prop
        /// </summary>
        [NLookup("_UnitByGeneral")]
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.UnitWithoutFirstUppercase)]
        public virtual UnitEntity Unit { get; set; }

        /// <summary>
        /// inckey
        /// </summary>
        public virtual int Inckey { get; set; }

        /// <summary>
        /// Entity Assistant Prop
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Affiliated)]
        public virtual YesNoEnum? Assistant { get; set; }

        /// <summary>
        /// Entity AsGeneral Prop
        /// </summary>
        [HRDisplayName(Resource.LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Entity Dynamic Props Prop
        /// </summary>
        public virtual PositionDynFields Dynamic { get; set; }

        /// <summary>
        /// Entity EntityId
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// NoAutoEntityId flag, for skipping entity id assignment
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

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

        #region Calculated Props
        /// <summary>
        /// Entity ID Property
        /// </summary>
        public override string EID
        {
            // EID is the position Code. PositionDynFields uses its PositionCode as its EID, so a
            // position and its dynamic field set have equal EIDs exactly when PositionCode equals
            // Code.
            get
            {
                // Returned unchanged. A null Code gives a null EID.
                return this.Code;
            }
        }
        #endregion
    }
}
