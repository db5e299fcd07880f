using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    /// <summary>Candidate accounts of the career site (recruit sign-in).</summary>
    public interface IAccountBusiness
    {
        AccountDTO GetAccountByUser(string userName);
        bool ValidateUser(string userName, string password, int entityId);
        void UpdateAccount(AccountDTO account);
    }
}
