using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Recruit
{
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class OrgHistAnnouncementRelationEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// EID is built from Id alone, so an unsaved row with Id 0 reports "0".
        /// </summary>
        public virtual Int32 Id { get; set; }
        /// <summary>
        /// All link ids are nullable, so a relation row may exist with any of them unset.
        /// </summary>
        public virtual Int32? OrgHistoryId { get; set; }
        public virtual Int32? AnnPublishId { get; set; }
        public virtual Int32? PerRequestFormId { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResActive)]
        public virtual YesNoEnum? Active { get; set; }
        public virtual Int32? PlacedOrgHistoryId { get; set; }

        public virtual CvAnnouncementReleaseEntity AnnPublish { get; set; }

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
    }
}
