using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.CV;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Entity.Recruit
{
    public class AdvertisementApplicationRootEntity : NEntity
    {
        public CvAdvertisementDetailsEntity AdvertisementDetails { set; get; }
        public CvCandidateApplicationEntity CandidateApplication { set; get; }

        public override string EID
        {
            get
            {
                // AdvertisementDetails must be assigned before EID is read, because a null value
                // throws NullReferenceException here.
                return AdvertisementDetails.AdvertisementId.ToString();
            }
        }
    }
    
}
