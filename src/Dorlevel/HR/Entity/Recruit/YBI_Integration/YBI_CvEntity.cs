using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Recruit.YBI_Integration
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class YBI_CvEntity : CodeNameEntity
    {
        /// <summary>
        /// CvId is the only non-nullable field. Gender, MilitaryStatus and EducationalLevel are
        /// free strings, not the enums used on request forms.
        /// </summary>
        public virtual int CvId { get; set; }
        public virtual int? WorkExperience { get; set; }
        public virtual string WorkingStatus { get; set; }
        public virtual string Title { get; set; }
        public virtual string Keywords { get; set; }
        public virtual string WebAdress { get; set; }
        public virtual DateTime? LastUpdateDate { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string Gender { get; set; }
        public virtual string AdressLine { get; set; }
        public virtual DateTime? BirthDate { get; set; }
        public virtual string BirthCity { get; set; }
        public virtual string City { get; set; }
        public virtual string Country { get; set; }
        public virtual string District { get; set; }
        public virtual string Email { get; set; }
        public virtual string MilitaryStatus { get; set; }
        public virtual DateTime? MilitaryDate { get; set; }
        /// <summary>
        /// Held as a nullable int, so a leading zero in the area code is not kept. The number
        /// itself is a string.
        /// </summary>
        public virtual int? MobileAreaCode { get; set; }
        public virtual string MobilePhoneNumber { get; set; }
        public virtual string TwitterLink { get; set; }
        public virtual string FacebookLink { get; set; }
        public virtual string LinkedinLink { get; set; }

        public virtual string EducationalLevel { get; set; }

        /// <summary>
        /// Null until set.
        /// </summary>
        public virtual DateTime? CreateDateInNETIKS { get; set; }
        public virtual DateTime? UpdateDateInNETIKS { get; set; }
    }
}
