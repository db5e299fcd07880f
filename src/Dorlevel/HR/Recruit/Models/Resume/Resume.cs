using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Recruit.Models.Resume
{
    public class ResumeModel : IModel
    {
        public CvEntity cvEntity { get; set; }
        public CvIdentitiyEntity cvIdentityEntity { get; set; }
        public CvCommunicationEntity cvCommunicationEntity { get; set; }
        public CvStudyEntity cvStudyEntity { get; set; }
        public CvCandidateEntity cvCandidateEntity { get; set; }
        public CvDynFields Dynamic { get; set; }

        public void Initialize()
        {
            this.cvEntity = new CvEntity();
            this.cvIdentityEntity = new CvIdentitiyEntity();
            this.cvCommunicationEntity = new CvCommunicationEntity();
            this.cvStudyEntity = new CvStudyEntity();
            this.cvCandidateEntity = new CvCandidateEntity();
            this.Dynamic = new CvDynFields();
        }
       
    }
   
}
