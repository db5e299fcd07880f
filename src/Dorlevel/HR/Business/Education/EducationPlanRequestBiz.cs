/*
 * Handles employees' requests to join education plans. It lists plans with one employee's request
 * status, saves, cancels and reads requests, lets HR edit a request's outcome, and gives a paged
 * list of all requests. Listing gets a page of entities from BaseDAO, then a private builder maps
 * each row through EducationPlanMapper and loads the related request or plan for each row. Saving
 * and HR approval hand off to EducationDAO, which sends the request mail or adds the employee to
 * the education.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.DataAccess.B2E;

namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanRequestBiz
    {
        // the plan request mail to the HR admins (B2E EducationDAO), under the name the callers use
        public static void EducationPlanRequestMail(B2EEducationPlanRequestEntity entity)
        {
            // Only delegates to EducationDAO. SaveRequest calls the DAO directly rather than this
            // wrapper.
            EducationDAO.EducationPlanRequestMail(entity);
        }

        /// <summary>
        /// Pages over plans, not requests. empCode only selects whose request gets attached to each
        /// plan.
        /// </summary>
        public static PageOf<EduPlanRequestDTO> GetEducationPlans(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, int empCode)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize, empCode);
        }

        private static PageOf<EduPlanRequestDTO> setPageOfEntity(List<EducationPlanEntity> pageOf, int page, int pageSize, int empCode)
        {
            var listDTODetail = new List<EduPlanRequestDTO>();

            foreach (var e in pageOf)
            {
                EduPlanRequestDTO request = new EduPlanRequestDTO();
                request.EducationPlan = EducationPlanMapper.EntityToDto(e);
                //Eğitim planlarındaki eğitimlerin talep durumları
                var requests = BaseDAO.GetByExpression<B2EEducationPlanRequestEntity>(i => i.EmployeeCode == empCode && i.EducationPlanCode == request.EducationPlan.Code, 0);
                // A request is attached only when exactly one matches this employee and plan. With
                // none or several, Request stays unset.
                if (requests.Count == 1)
                {
                    request.Request = EducationPlanMapper.RequestEntityToDto(requests.First());
                }
                listDTODetail.Add(request);
            }
            // Total uses the same one-page estimate as EducationPlanBiz: exact on a short page,
            // page*pageSize+1 on a full one.
            var pageOfDetailDto = new PageOf<EduPlanRequestDTO>
            {
                Total = (pageOf.Count < pageSize) ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = listDTODetail,
                PageSize = pageSize
            };
            return pageOfDetailDto;
        }


        public static int SaveRequest(EduPlanRequestDTO model)
        {
            var entity = EducationPlanMapper.RequestDtoToEntity(model.Request);
            // The entity is saved before the mail is sent, so the mail call gets the stored
            // entity. If Save throws, no mail goes out.
            BaseDAO.Save(entity);
            EducationDAO.EducationPlanRequestMail(entity);
            return entity.Id;
        }

        public static void CancelRequest(int requestId)
        {
            B2EEducationPlanRequestEntity entity = BaseDAO.Get<B2EEducationPlanRequestEntity>(requestId);
            BaseDAO.Delete(entity);
        }

        public static B2EEducationPlanRequestDTO GetRequestDto(int requestId)
        {
            B2EEducationPlanRequestEntity item = BaseDAO.Get<B2EEducationPlanRequestEntity>(requestId);
            return EducationPlanMapper.RequestEntityToDto(item);
        }

        public static void EditRequest(EduPlanRequestDTO model)
        {
            // Only HrDescription and Situation are taken from the model; the other fields keep
            // their stored values.
            B2EEducationPlanRequestEntity entity = BaseDAO.Get<B2EEducationPlanRequestEntity>(model.Request.Id);
            entity.HrDescription = model.Request.HrDescription;
            entity.Situation = model.Request.Situation;
            // Situation 2 is stored with Update. Situation 1 goes to
            // EducationDAO.AddEmployeeToEducation instead of Update. Any other value makes no DAO
            // call here.
            if (entity.Situation == 2)
            {
                BaseDAO.Update(entity);
            }
            else if (entity.Situation == 1)
            {
                EducationDAO.AddEmployeeToEducation(entity);
            }
        }

        public static PageOf<EduPlanRequestDTO> GetEducationPlanRequests(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<B2EEducationPlanRequestEntity>(nCriteria, page, pageSize, list);

            return setPageOfRequestEntity(pageOf, page, pageSize);
        }

        /// <summary>
        /// Each row costs separate reads: the request's employee through RequestEntityToDto when
        /// its code is nonzero, its plan by EducationPlanCode, and the plan's definition through
        /// EducationPlanMapper.
        /// </summary>
        private static PageOf<EduPlanRequestDTO> setPageOfRequestEntity(List<B2EEducationPlanRequestEntity> pageOf, int page, int pageSize)
        {
            var listDTODetail = new List<EduPlanRequestDTO>();

            foreach (var e in pageOf)
            {
                EduPlanRequestDTO request = new EduPlanRequestDTO();

                request.Request = EducationPlanMapper.RequestEntityToDto(e); ;

                request.EducationPlan = EducationPlanMapper.EntityToDto(BaseDAO.Get<EducationPlanEntity>(request.Request.EducationPlanCode));

                listDTODetail.Add(request);

            }
            var pageOfDetailDto = new PageOf<EduPlanRequestDTO>
            {
                Total = (pageOf.Count < pageSize) ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = listDTODetail,
                PageSize = pageSize
            };
            return pageOfDetailDto;
        }
    }
}
