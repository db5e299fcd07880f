using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
	/// <summary>
	/// Hashtag handling for resumes, with tag links stored as CvHashtagObjectEntity. The fixed
	/// third argument is passed unchanged to HashtagBusiness.
	/// </summary>
	public class ResumeHashtagBusiness : HashtagBusiness<CvHashtagObjectEntity>,
        IResumeHashtagBusiness
	{
		public ResumeHashtagBusiness(IRepository<HashtagEntity> hashtagRepository, IRepository<CvHashtagObjectEntity, CvHashtagObjectEntity> hashtagObjectRepository) : base(hashtagRepository, hashtagObjectRepository, 1)
		{
		}
	}
}
