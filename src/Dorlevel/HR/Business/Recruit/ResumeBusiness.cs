using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// The resume (CV with its parts) business that ResumeDetailController is given; its interface holds no members.
    /// </summary>
    public class ResumeBusiness : HrBaseBusiness, IResumeBusiness
    {
    }
}
