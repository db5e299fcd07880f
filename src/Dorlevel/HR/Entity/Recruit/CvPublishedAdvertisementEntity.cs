using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Pairs an advertisement with its release entity. Both stay null until Initialize is called.
    /// </summary>
    public class AnnouncementReleaseMap
    {
        public CvAdvertisementEntity cvAdvertisementEntity { get; set; }
        public CvAnnouncementReleaseEntity cvAnnReleaseEntity { get; set; }

        /// <summary>
        /// Replaces both members with new empty instances, discarding any already assigned.
        /// </summary>
        public void Initialize()
        {
            cvAdvertisementEntity = new CvAdvertisementEntity();
            cvAnnReleaseEntity = new CvAnnouncementReleaseEntity();
        }
    }

    public class CvPublishedAdvertisementEntity : CodeNameEntity
    {
        [HRDisplayName(LangEmployee._AdvertisementCode)]
        public override string Code
        { get; set; }

        [HRDisplayName(LangEmployee._PublisherEntityCode)]
        public virtual int? EntityId
        { get; set; }

        [HRDisplayName(LangEmployee._AdvertisementTitle)]
        public override string Name
        { get; set; }

        [HRDisplayName(LangEmployee._AdvertisementGroup)]
        public virtual int? AdvertisementGroup
        { get; set; }

        [HRDisplayName(LangEmployee._AdvertisementKind)]
        public virtual int? AdvertisementType
        { get; set; }


        [HRDisplayName(LangEmployee._JobDefinition)]
        public virtual string JobDescription
        { get; set; }


        [HRDisplayName(LangEmployee._PositionNumber)]
        public virtual int? NumberOfCandidate
        { get; set; }

        /// <summary>
        /// Nullable, so an advertisement can be neither Yes nor No.
        /// </summary>
        [HRDisplayName(LangEmployee._Active)]
        public virtual YesNoEnum? Active
        { get; set; }

        /// <summary>
        /// EID is Code itself, so it is null until a Code is set.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
