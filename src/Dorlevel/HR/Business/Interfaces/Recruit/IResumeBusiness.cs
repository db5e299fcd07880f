namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    /// <summary>The resume (CV with its parts) business that ResumeDetailController is given.</summary>
    public interface IResumeBusiness
    {
    }
}
