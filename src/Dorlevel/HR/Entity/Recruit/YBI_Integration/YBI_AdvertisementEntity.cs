using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit.YBI_Integration
{
    /// <summary>
    /// Names like EducationalLevels, JobCategories, Positions, Sectors and Locations are held as
    /// single strings. This class does not define how values are joined.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class YBI_AdvertisementEntity : CodeNameEntity
    {
        public virtual int AdId { get; set; }
        public virtual string CompanyName { get; set; }
        public virtual int CustomerID { get; set; }
        public override string Description { get; set; }
        /// <summary>
        /// Non-nullable, so a missing deadline reads DateTime.MinValue; the same holds for
        /// OrderDate and CreateDate.
        /// </summary>
        public virtual DateTime DisplayedApplicationDeadline { get; set; }
        public virtual int? EmployeeCount { get; set; }
        public virtual string EducationalLevels { get; set; }
        public virtual string Gender { get; set; }
        public virtual string JobCategories { get; set; }
        public virtual string ReferenceCode { get; set; }
        public virtual string PreferredSkillsText { get; set; }
        public virtual string Language { get; set; }
        public virtual DateTime OrderDate { get; set; }
        public virtual string Positions { get; set; }
        public virtual DateTime? PublishDate { get; set; }
        public virtual DateTime? UnPublishDate { get; set; }
        public virtual int? PublishDurationInDays { get; set; }
        public virtual string Sectors { get; set; }
        public virtual string Title { get; set; }
        public virtual int? ViewCount { get; set; }
        public virtual string WorkingType { get; set; }
        /// <summary>
        /// Kariyer Kademesi
        /// </summary>
        public virtual string OrganizationalLevel { get; set; }
        public virtual string Status { get; set; }
        public virtual string Redirection { get; set; }
        public virtual string Locations { get; set; }
        /// <summary>
        /// Tecrübe
        /// </summary>
        public virtual string Experience { get; set; }
        public virtual DateTime CreateDate { get; set; }

        /// <summary>
        /// Kept apart from the advertisement's own CreateDate; both stay null until set.
        /// </summary>
        public virtual DateTime? CreateDateInNETIKS { get; set; }
        public virtual DateTime? UpdateDateInNETIKS { get; set; }
    }
}
