using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.Education;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Api.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    /// <summary>
    /// Data access for education requests, education plans, attended educations and education
    /// definitions. The per-employee list methods take the employee whose rows are listed plus a
    /// FilterDTO, and return an IPagedResult. The key types differ by record kind: request codes
    /// are strings, plan ids are ints, and definitions are looked up by a string key. Callers must
    /// pass the matching type for each lookup.
    /// </summary>
    public interface IEducationRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the education plan list for the current logged-in employee from the stored procedure.
        /// Returns an IPagedResult of EducationRequestGridEntity.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        IPagedResult<EducationRequestGridEntity> GetEducationRequestList(int employeeId, FilterDTO filter);

        /// <summary>
        /// Gets a detail for the education request based on code with related disities
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        B2EEducationRequestEntity GetEducationRequestByCode(string code);

        /// <summary>
        /// Updates education request and related components such as disitys.
        /// </summary>
        /// <param name="entity"></param>
        void UpdateEducationRequest(B2EEducationRequestEntity entity);

        /// <summary>
        /// It deletes the education request and related records by the 'status'. Only in waiting status can be deleted.
        /// 0 -> not deleted, 1->deleted
        /// </summary>
        /// <param name="code"></param>
        int DeleteEducationRequest(string code);

        /// <summary>
        /// Gets the education plan list for the current logged-in employee's subordinates employee from the stored procedure.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        IPagedResult<EducationRequestGridEntity> GetMyTeamEducationRequestList(int employeeId, FilterDTO filter);

        /// <summary>
        /// Gets the attended education list for the current logged-in employee.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        IPagedResult<EmployeeEducationEntity> GetMyAttendedEducationList(int employeeId, bool isISG, FilterDTO filter);

        /// <summary>
        /// Gets the education plan employee list for the current logged-in employee.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        IPagedResult<EducationPlanEmployeeEntity> GetMyEducationPlanList(int employeeId, FilterDTO filter);

        /// <summary>
        /// Gets the educator education plan from the stored procedure.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns>IPagedResult<EducatorPlanGridEntity></returns>
        IPagedResult<EducatorPlanGridEntity> GetMyEducatorPlanList(int employeeId, FilterDTO filter);

        /// <summary>
        /// Gets the list of Education Plans involved in the current logged employee as an Educator.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="filter"></param>
        /// <returns>List of EducationPlanEntity</returns>
        IPagedResult<EducationPlanEntity> GetEducationPlanList(int employeeId, FilterDTO filter);

        /// <summary>
        /// Gets the detail information of the education plan by id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        EducationPlanEntity GetEducationPlanById(int id);

        /// <summary>
        ///  Saves the education request entered by the user and returns its code
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        string SaveEducationRequest(B2EEducationRequestDTO model);

        /// <summary>
        /// Gets education definition records optionally filtered by description.
        /// </summary>
        /// <param name="text">The text to filter by education description.</param>
        /// <returns></returns>
        IList<EducationDefinitionEntity> GetEducationDefinitionList(string text = "");

        /// <summary>
        /// Gets education definition records which are not marked as IsCapacity and are not in the
        /// currently logged-in user's open education request list.
        /// </summary>
        /// <returns>Requestable education records for current user.</returns>
        IList<EducationDefinitionEntity> GetRequestableEducationDefinitionList();

        /// <summary>
        /// Gets the pre-education definition latest record by
        /// its key value.
        /// </summary>
        /// <param name="id">The key to find the record, i.e. EDUCODE.</param>
        /// <returns></returns>
        EducationDefinitionEntity GetEducationDefinitionById(string id);

        /// <summary>
        /// The education request code is taken as an int here, while GetEducationRequestByCode and
        /// DeleteEducationRequest take the request code as a string. A caller holding the string
        /// code must convert it before calling.
        /// </summary>
        EducationPlanEntity GetEducationPlanByEducationRequestCode(int educationRequestCode);
    }
}
