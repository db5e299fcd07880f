using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Every Is...Exists flag is a plain bool, so a new template starts with all of them false.
    /// </summary>
    [NLocalized(LangRecruitEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestTemplateEntity : CodeNameEntity, IHaveStamp, IHaveEntityId
    {
        public virtual Int32 Id { get; set; }
        /// <summary>
        /// Either date may be null, leaving that end of the range open.
        /// </summary>
        public virtual DateTime? BeginDate { get; set; }
        public virtual DateTime? EndDate { get; set; }
        public virtual Int32? DesignCode { get; set; }
        public virtual bool IsGenderExists { set; get; }
        public virtual bool IsAgeIntervalExists { set; get; }
        public virtual bool IsCivilStateExists { set; get; }
        public virtual bool IsMilitaryStateExists { set; get; }
        public virtual bool IsDriversLicenseExists { set; get; }
        public virtual bool IsEducationalStatusExists { set; get; }
        public virtual bool IsLanguageInfoExists { set; get; }
        public virtual bool IsWorkExperienceInfoExists { set; get; }
        public virtual bool IsSmokeInfoExists { set; get; }
        public virtual bool IsSalaryIntervalExists { set; get; }

        /// <summary>
        /// EID uses the numeric Id, not Code.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
        public virtual Int32 EntityId { get; set; }
        public virtual Boolean NoAutoEntityId { get; set; }
    }
}
