/*
 * Lists, adds and deletes survey-test assignments. GetSurveyAssigns fetches one filtered page of
 * assignment rows, and setPageOfEntity turns each row into a DTO filled with its survey,
 * evaluation, employee and status, each from its own lookup. AddNewPerson finds the evaluation
 * that links a survey to an object, then saves a new assignment that points at it. Both
 * DeleteAssignment overloads pass an entity to SurveyTestDAO.DeleteAssignment. One builds the
 * entity from a DTO and the other loads it by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Business.Base;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestAssignBusiness : HrBaseBusiness
    {
        public PageOf<SurveyTestAssignmentDTO> GetSurveyAssigns(FilterDTO filterDTO)
        {
            List<SurveyTestAssignmentEntity> list = BaseDAO.GetEntitiesByFilterAlias<SurveyTestAssignmentEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(list, filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Each row costs four more lookups (survey, evaluation, employee, status), so a page of 10
        /// rows makes 40 extra calls after the page query.
        /// </summary>
        PageOf<SurveyTestAssignmentDTO> setPageOfEntity(List<SurveyTestAssignmentEntity> pageOf, int page, int pageSize)
        {
            List<SurveyTestAssignmentDTO> pageOfDto = new List<SurveyTestAssignmentDTO>();
            SurveyTestAssignmentDTO dtoEntity;
            foreach (SurveyTestAssignmentEntity entity in pageOf)
            {
                dtoEntity = GenericMapper<SurveyTestAssignmentEntity, SurveyTestAssignmentDTO>.GetDto(entity);
                dtoEntity.SurveyTest = new SurveyTestBusiness().GetSurvey(dtoEntity.SurveyTestId);
                dtoEntity.RelatedEval = new SurveyTestEvalBusiness().GetSurveyTestEval(dtoEntity.RelatedEvalId);
                dtoEntity.Employee = Employee.EmployeeBusiness.GetById(dtoEntity.RelatedPersonId, false);
                dtoEntity.Status = GetSurveyTestAssignStatus(dtoEntity.StatusId);
                pageOfDto.Add(dtoEntity);
            }
            // Total is exact only on a short page: page 3, size 10, 4 rows gives 20 + 4 = 24. A
            // full page reports page*size+1, for example page 2 with 10 rows gives 21, so a caller
            // sees that at least one more row may exist.
            return new PageOf<SurveyTestAssignmentDTO>()
            {
                Total = ((pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1),
                PageNumber = page,
                PageOfResults = pageOfDto,
                PageSize = pageSize
            };
        }

        private SurveyTestAssignStatusDTO GetSurveyTestAssignStatus(int statusId)
        {
            SurveyTestAssignStatusEntity entity = BaseDAO.Get<SurveyTestAssignStatusEntity>(statusId);
            return new SurveyTestAssignMapper().EntityToStatusDto(entity);
        }

        public void AddNewPerson(SurveyTestAssignmentDTO assignEntity)
        {
            // ObjectTypeByte.Value requires the DTO to carry an object type. If no evaluation is
            // found, eval is unusable when EvaluationId is read below.
            SurveyTestEvalEntity eval = SurveyTestDAO.GetImplementedEval(assignEntity.SurveyTestId, assignEntity.ObjectId, assignEntity.ObjectTypeByte.Value);
            SurveyTestAssignmentEntity Entity = new SurveyTestAssignmentEntity() { SurveyTestId = assignEntity.SurveyTestId };
            // Start, end and assignment dates all take the current local time. The status id is
            // fixed to 2.
            Entity.EndDate = DateTime.Now;
            Entity.StartDate = DateTime.Now;
            Entity.AssignmentDate = DateTime.Now;
            Entity.StatusId = 2;
            // The person is taken from the nested Employee's Code, so assignEntity.Employee must
            // be set.
            Entity.RelatedPersonId = assignEntity.Employee.Code;
            Entity.RelatedEval = eval;
            Entity.RelatedEvalId = eval.EvaluationId;
            BaseDAO.Save(Entity);
        }

        public void DeleteAssignment(SurveyTestAssignmentDTO dto)
        {
            // The entity is rebuilt from the DTO without being loaded, so the DTO must hold the
            // identifying values the delete relies on.
            SurveyTestAssignmentEntity entity = new SurveyTestAssignMapper().DtoToEntity(dto);
            SurveyTestDAO.DeleteAssignment(entity);
        }

        public void DeleteAssignment(int assignmentId)
        {
            SurveyTestAssignmentEntity entity = SurveyTestDAO.GetAssignedSurvey(assignmentId);
            SurveyTestDAO.DeleteAssignment(entity);
        }

        public SurveyTestAssignmentDTO GetSurveyTestAssignDTO(int assignmentId)
        { 
            // Plain mapping only: unlike the list path, SurveyTest, RelatedEval, Employee and
            // Status stay unfilled.
            SurveyTestAssignmentEntity entity = BaseDAO.Get<SurveyTestAssignmentEntity>(assignmentId);
            SurveyTestAssignmentDTO dto = GenericMapper<SurveyTestAssignmentEntity, SurveyTestAssignmentDTO>.GetDto(entity);
            return dto;
        }
    }
}
