using System.Runtime.InteropServices;
namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(false)]
    public class DbResult
    {
        #region Properties

        public string Message { get; set; }
        public DbResultType ResultType { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Message stays null and ResultType keeps its default until assigned.
        /// </summary>
        public DbResult()
        {

        }
        #endregion


    }
}
