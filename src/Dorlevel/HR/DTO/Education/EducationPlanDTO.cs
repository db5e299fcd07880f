/*
 * Carries an education plan's data: the inherited code, name and description, plan dates and clock
 * times, a duration with its unit type, remarks text, a location and the linked education
 * definition. Attributes attach resource display labels and data-type or length constraints to
 * many of these fields. The class holds no logic beyond setDescription, which only assigns
 * Description.
 */
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Education
{
    public class EducationPlanDTO : IdCodeNameDTO, IHRDTO
    {
        [HRDisplayName(LangEmployee.lblCodeAP)]
        public override string Code { get; set; }

        public override string Name { get; set; }
        public override string Description { get; set; }

        /// <summary>
        /// Sets the same backing value the Description property exposes, with no checks.
        /// </summary>
        public virtual void setDescription(string txt) { Description = txt; }
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.lblPlanStartDate)]
        public virtual Nullable<DateTime> PlanBeginDate { get; set; }

        [HRDisplayName(LangEmployee.lblPlanEndDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> PlanEndDate { get; set; }

        /// <summary>
        /// Holds the unit for Duration; both are nullable and nothing here checks that they are set
        /// together.
        /// </summary>
        public virtual Nullable<DayHourDurationTypeEnum> DurationType { get; set; }

        [HRDisplayName(LangEmployee.lblTime)]
        public virtual Nullable<double> Duration { get; set; }

        /// <summary>
        /// Capped at 500 characters and shown with the remarks caption.
        /// </summary>
        [NStringLength(500)]
        [HRDisplayName(LangEmployee.lblRemarks)]
        public virtual string Definition { get; set; }

        /// <summary>
        /// Uses the same DateTime type as the plan dates but is marked DataType.Time, so only the
        /// time of day is meant.
        /// </summary>
        [HRDisplayName(LangEducation.lblStartTime)]
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> PlanStartTime { get; set; }

        [HRDisplayName(LangEducation.lblEndTime)]
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> PlanEndTime { get; set; }

        public virtual string EducationLocation { get; set; }


        #region Entity Objects

        [HRDisplayName(LangEmployee.lblDefinition)]
        public virtual EducationDefinitionDTO EducationDefinition { get; set; }

        #endregion Entity Objects
    }
}
