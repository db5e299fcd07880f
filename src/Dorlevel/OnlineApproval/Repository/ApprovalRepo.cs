using Dorlevel.Database.Repository;
using Dorlevel.OnlineApproval.Models;

namespace Dorlevel.OnlineApproval.Repository
{
    public class ApprovalRepo : BaseRepository<ApprovalModel>
    {
        public ApprovalRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
        }

        public ApprovalRepo() : base((string)null, "DORLEVEL")
        {
        }
    }
}
