using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.AbsenceDocument
{
    public interface IAbsenceDocumentRepository : IBaseRepository
    {        
        string AddAbsenceDocument(AbsenteeDocumentEntity documentEntity);
        IList<AbsenteeDocumentEntity> GetAbsenceDocumentList(int absenceId);        
        /// <summary>
        /// AddAbsenceDocument returns a string, not an int, so its result cannot be passed directly
        /// to Delete.
        /// </summary>
        void Delete(int id);        
    }
}
