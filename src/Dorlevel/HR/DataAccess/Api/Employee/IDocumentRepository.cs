using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DataAccess.Api.Employee
{
	public interface IDocumentRepository : IBaseRepository
	{
		/// <summary>
		/// Gets the employee documents using the store procedure for the currently logged in user.
		/// </summary>
		/// <param name="employeeId">The employee identifier.</param>
		/// <returns>IPagedResult<EmployeeDocumentEntity></returns>
		IPagedResult<EmployeeDocumentEntity> GetDocumentList(int employeeId, FilterDTO filter);

		/// <summary>
		/// Takes the full document entity and returns a string rather than the saved entity.
		/// </summary>
		string AddEmployeeDocument(EmployeeDocumentEntity documentEntity);
	}
}
