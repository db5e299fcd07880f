using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.RecruitAccount;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // A candidate signs in to the recruitment portal with the user name or the e-mail address of the account:
    // RecruitAccountDAO.GetAccountByUser looks the account up by e-mail when the name holds an '@', else by
    // user name, on the test PostgreSQL that build/test.sh starts; RecruitAccountDAO.ValidateUser counts the account
    // of the user name whose password (SHA-512, as the sign-up writes it) is the one given.
    [Collection("PostgreSQL")]
    public class RecruitAccountDAOTests
    {
        [Fact]
        public void A_candidate_account_is_found_by_user_name_or_by_email()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var account = new AccountEntity
            {
                UserName = "ayse.kaya",
                Name = "Ayşe",
                Surname = "Kaya",
                Email = "ayse.kaya@example.com",
                Password = "x",
                EntityId = 1
            };
            using (var persister = new NPersister())
            {
                persister.Save(account);
                persister.Commit();
            }

            Assert.Equal(account.Id, RecruitAccountDAO.GetAccountByUser("ayse.kaya").Id);
            Assert.Equal(account.Id, RecruitAccountDAO.GetAccountByUser("ayse.kaya@example.com").Id);
            Assert.Null(RecruitAccountDAO.GetAccountByUser("ayse.kaya@example.org"));
        }

        [Fact]
        public void A_candidate_is_validated_with_his_password_only()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            using (var persister = new NPersister())
            {
                persister.Save(new AccountEntity { UserName = "mehmet.demir", Name = "Mehmet", Surname = "Demir", Email = "mehmet.demir@example.com", Password = Encryption.EncryptSha512("Gizli123"), EntityId = 1 });
                persister.Commit();
            }

            Assert.Equal(1, new RecruitAccountDAO().ValidateUser("mehmet.demir", "Gizli123"));
            Assert.Equal(0, new RecruitAccountDAO().ValidateUser("mehmet.demir", "Gizli124"));
        }
    }
}
