using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.CustomAttributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;

namespace Dorlevel.HR.Entity.Api.Education
{
    public class EducatorPlanGridEntity : CodeNameEntity
    {
        /// <summary>
        /// Code forwards to the base property, unlike Name, which keeps its own storage.
        /// </summary>
        public override string Code { get => base.Code; set => base.Code = value; }
        public override string Name { get; set; }
        public virtual string EmployeeCode { get; set; }
        public virtual string EducationPurpose { get; set; }
        public virtual DateTime? PlanBeginDate { get; set; }
        public virtual DateTime? PlanEndDate { get; set; }
        public virtual DurationTypeEnum? DurationType { get; set; }
        public virtual double? Duration { get; set; }
        /// <summary>
        /// With a type set, the translated type name follows the number after one space. Without a
        /// type, the number alone is returned. A null Duration prints as an empty string, so only
        /// the type text would remain.
        /// </summary>
        public virtual string DurationWithType
        {
            get
            {
                if (!DurationType.HasValue)
                    return Duration.ToString();

                return Duration.ToString() + " " + Framework.Resource.NLanguageResource.Translate(DurationType);
            }
        }
        #region [ NEntity ]
        public override string EID { get { return Code; } }
        #endregion
    }
}
