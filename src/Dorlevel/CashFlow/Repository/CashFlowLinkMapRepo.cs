using Dorlevel.CashFlow.Model;
using Dorlevel.Database.Repository;

namespace Dorlevel.CashFlow.Repository
{
    public class CashFlowLinkMapRepo : BaseRepository<CashFlowLinkMap>
    {
        public CashFlowLinkMapRepo(string connectionString) : base(connectionString, "DORLEVEL")
        {
        }

        /// <summary>
        /// Same "DORLEVEL" argument as above, but passes a null connection string.
        /// </summary>
        public CashFlowLinkMapRepo() : base((string)null, "DORLEVEL")
        {
        }
    }
}
