using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Employee
{
    /// <summary>
    /// Read-only, with no filter parameter, so GetDocumentGroup always returns the whole document
    /// group set.
    /// </summary>
    public interface IDocumentGroupRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the document group entry set.
        /// </summary>
        /// <returns>List of DocumentGroupEntity</returns>
        IList<DocumentGroupEntity> GetDocumentGroup();
    }
}
