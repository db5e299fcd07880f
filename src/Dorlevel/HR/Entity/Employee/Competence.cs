using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs;

namespace Dorlevel.HR.Entity.Employee
{
    public class CompetenceEntity : IdCodeNameEntity, IHaveStamp
    {
        #region Constructor

        /// <summary>
        /// Description reads Quality.Name directly, so Quality must stay non-null. Starting with an
        /// empty QualityEntity covers new instances.
        /// </summary>
        public CompetenceEntity()
        {
            Quality = new QualityEntity();
        }

        #endregion Constructor

        #region Properties

        #region Code

        public override int Code { get; set; }

        #endregion Code

        #region Name

        [HRDisplayName(LangEmployee.COMPETENCE_NAME)]
        [NRequired]
        [NStringLength(5)]
        public override string Name { get; set; }

        #endregion Name

        #region Quality

        /// <summary>
        /// Nested lookup object. The required check for the quality sits on QualityCode, not here.
        /// </summary>
        [NLookup("_QualityByType")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.QUALITY)]
        public virtual QualityEntity Quality { get; set; }

        #endregion Quality

        #region QualityCode

        [NRequired]
        [HRDisplayName(LangEmployee.QUALITY)]
        public virtual int QualityCode { get; set; }

        #endregion QualityCode

        #region LongDescription

        [HRDisplayName(LangEmployee.COMPETENCE_LONG_DESCRIPTION)]
        [NStringLength(2000)]
        public virtual string LongDescription { get; set; }

        #endregion LongDescription

        #region ShortDescription

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.COMPETENCE_SHORT_DESCRIPTION)]
        public virtual string ShortDescription { get; set; }

        #endregion ShortDescription

        #region EndValue

        [NRequired]
        [HRDisplayName(LangEducation.COMPETENCE_END_VALUE)]
        public virtual double EndValue { get; set; }

        #endregion

        #region BeginValue

        [HRDisplayName(LangEducation.COMPETENCE_BEGIN_VALUE)]
        public virtual Nullable<double> BeginValue { get; set; }

        #endregion

        #region Description

        /// <summary>
        /// Joins the quality and competence names: Quality.Name "Leadership" with Name "L1" gives
        /// "Leadership - L1". With a null or empty quality name the result is Name alone, which can
        /// be null.
        /// </summary>
        public override string Description
        {
            get
            {
                string desc = "";

                if ( !string.IsNullOrEmpty(Quality.Name) )
                {
                    desc = Quality.Name + " - " + Name;
                }
                else
                {
                    desc = Name;
                }

                if (desc == " - ")
                {
                    return "";
                }
                
                return desc;
            }
            // The value goes to the base, but the getter above always rebuilds the text, so a
            // value set here is not returned by this getter.
            set
            {
                base.Description = value;
            }
        }

        #endregion Description

        #region EntityId

        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp

        #endregion Properties
    }
}
