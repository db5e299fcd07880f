using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface ICvBusiness
    {
        /// <summary>The candidate account's active CV, or null when the account has none yet.</summary>
        CvDTO GetActiveCV(int accountUserId);
    }
}
