using System.Web;
using Dorlevel.Framework.Web.Mvc.Infrastructure;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Recruit.Models
{
    public class AdvertisementApplyModel
    {

        /// <summary>
        /// Every entity property starts null. Call Initialize before reading or binding nested
        /// members. Otherwise, for example, reading a field of cvEntity throws
        /// NullReferenceException. Calling it again replaces any existing entities.
        /// </summary>
        public void Initialize()
        {
            this.advertisementDetEntity = new CvAdvertisementDetailsEntity();
            this.candidateEntity = new CvCandidateApplicationEntity();
            this.cvEntity = new CvEntity();
            this.publishedAdvertisementEntity = new CvPublishedAdvertisementEntity();
        }


        public CvAdvertisementDetailsEntity advertisementDetEntity { get; set; }
        public CvCandidateApplicationEntity candidateEntity { get; set; }

        [HRDisplayName(LangRecruit.Advertisement)]
        [NLookup("_PublishedAdvertisement")]
        public CvPublishedAdvertisementEntity publishedAdvertisementEntity { get; set; }
        public CvEntity cvEntity { get; set; }

    }
}
