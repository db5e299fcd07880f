/*
 * Reads and writes education requests, plans and definitions. The list methods take a FilterDTO,
 * AND employee-specific criteria onto it, and usually add a default descending date order. They
 * then return one page from FilterDao, and the filter passed in is changed in place. Single-entity
 * reads, update, save and delete go through BaseDAO. DeleteEducationRequest reuses
 * GetEducationRequestByCode to load the row before deleting it.
 */
using Dorlevel.HR.Entity.Api.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Extensions;
using Dorlevel.HR.DTO.Api.Education;

namespace Dorlevel.HR.DataAccess.Api.Education
{
    public class EducationRepository : IEducationRepository
    {
        public IPagedResult<EducationRequestGridEntity> GetEducationRequestList(int employeeId, FilterDTO filter)
        {
            // Limits the page to requests whose demandant is this employee, with PlanRequestBegin
            // descending as the default order.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("DemandantEmployeeId", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("PlanRequestBegin", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<EducationRequestGridEntity>(filter);
        }

        public B2EEducationRequestEntity GetEducationRequestByCode(string code)
        {
            return BaseDAO.Get<B2EEducationRequestEntity>(code);
        }

        public void UpdateEducationRequest(B2EEducationRequestEntity entity)
        {
            BaseDAO.Update(entity);
        }


        public int DeleteEducationRequest(string code)
        {
            // The request is loaded by its code because BaseDAO.Delete is given an entity. Its
            // DemandantEmployeeId is returned after the delete, read from the object already
            // loaded in memory.
            var request = this.GetEducationRequestByCode(code);
            BaseDAO.Delete(request);
            return request.DemandantEmployeeId.Value;
        }


        public IPagedResult<EducationRequestGridEntity> GetMyTeamEducationRequestList(int employeeId, FilterDTO filter)
        {
            // Selects requests where this employee is the RequestEmployeeId but not the demandant,
            // which excludes the employee's own requests.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("DemandantEmployeeId", Framework.Core.DataAccess.Criteria.NCrType.NotEq, employeeId);
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("RequestEmployeeId", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("PlanRequestBegin", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<EducationRequestGridEntity>(filter);
        }


        /// <summary>
        /// Pages the educations the employee attended, newest EducationDate first unless the filter
        /// already sets an order.
        /// </summary>
        public IPagedResult<EmployeeEducationEntity> GetMyAttendedEducationList(int employeeId, bool isISG, FilterDTO filter)
        {
            //selfservisi kullanmayanlarda employeeid yoktu, employeeCode üzerinden gidiyoruz

            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("EmployeeCode", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("EducationDate", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<EmployeeEducationEntity>(filter);
        }




        public IPagedResult<EducationPlanEmployeeEntity> GetMyEducationPlanList(int employeeId, FilterDTO filter)
        {

            // Returns only this employee's plan rows with InternalPlanStatus 0, newest
            // PlanBeginDate first by default.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("EmployeeId", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("InternalPlanStatus", Framework.Core.DataAccess.Criteria.NCrType.Eq, 0);
            if (!filter.OrderList.Assigned())
                filter.OrderList = new List<Framework.Core.DataAccess.Criteria.NOrder>()
                {
                    new Framework.Core.DataAccess.Criteria.NOrder("PlanBeginDate", Framework.Core.DataAccess.Criteria.NOrderDir.Desc)
                };
            return FilterDao.GetPageOf<EducationPlanEmployeeEntity>(filter);
        }

        public IPagedResult<EducatorPlanGridEntity> GetMyEducatorPlanList(int employeeId, FilterDTO filter)
        {
            // Unlike the other lists, this one adds no default order, so row order comes only from
            // the filter or from FilterDao.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("EmployeeCode", Framework.Core.DataAccess.Criteria.NCrType.Eq, employeeId);
            return FilterDao.GetPageOf<EducatorPlanGridEntity>(filter);
        }


        public IPagedResult<EducationPlanEntity> GetEducationPlanList(int employeeId, FilterDTO filter)
        {

            // DateTime.Today is midnight, so a plan that begins at any time today still matches.
            // Only plans with InternalPlanStatus 0 are kept, and no default order is set.
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("PlanBeginDate", Framework.Core.DataAccess.Criteria.NCrType.GreaterOrEq, DateTime.Today);
            filter.Criteria &= new Framework.Core.DataAccess.Criteria.NCriteria("InternalPlanStatus", Framework.Core.DataAccess.Criteria.NCrType.Eq, 0);
            return FilterDao.GetPageOf<EducationPlanEntity>(filter);
        }


        public EducationPlanEntity GetEducationPlanByEducationRequestCode(int educationRequestCode)
        {
            // Returns the first plan linked to the request code, or null when none is linked. No
            // order is applied, so if several plans match, which one is first is not fixed.
            return BaseDAO.GetByExpression<EducationPlanEntity>(i => i.EducationRequestCode == educationRequestCode).FirstOrDefault();
        }

        public EducationPlanEntity GetEducationPlanById(int id)
        {
            return BaseDAO.Get<EducationPlanEntity>(id);
        }


        public string SaveEducationRequest(B2EEducationRequestDTO model)
        {
            // Maps the DTO onto a new request entity. After Save, the entity's Code is copied back
            // to the model, so the caller's DTO carries the stored code as well as the return
            // value.
            var productDefinitionEntity = Injector.InjectFrom<B2EEducationRequestEntity>(model, false);
            BaseDAO.Save(productDefinitionEntity);
            model.Code = productDefinitionEntity.Code;
            return productDefinitionEntity.Code;
        }


        public EducationDefinitionEntity GetEducationDefinitionById(string id)
        {
            return BaseDAO.Get<EducationDefinitionEntity>(id);
        }

        public IList<EducationDefinitionEntity> GetEducationDefinitionList(string text = "")
        {
            using (var persister = new NPersister())
            {
                // A null or empty text lists every definition by Name descending through
                // QueryOver. Any other text goes through BaseDAO's keyword search, and that result
                // is also sorted by Name descending, so both branches return the same order.
                if (string.IsNullOrEmpty(text))
                    return persister.QueryOver<EducationDefinitionEntity>().OrderBy(i => i.Name).Desc.List();
                else
                    return BaseDAO.GetAllEntitiesByKeyword<EducationDefinitionEntity>(text, new string[] { "Name" }, new string[] { "Code", "Name" }).OrderByDescending(i => i.Name).ToList();
            }
        }

        public IList<EducationDefinitionEntity> GetRequestableEducationDefinitionList()
        {
            // Returns only definitions flagged CanBeRequested = Yes, with no ordering.
            return BaseDAO.GetByExpression<EducationDefinitionEntity>(i => i.CanBeRequested == YesNoEnum.Yes);
        }
    }
}
