/*
 * Lists, reads, adds, edits and deletes accident degree definitions, copying between entity and
 * DTO with GenericMapper. It also checks whether a code is already in use. Paged listing comes in
 * two forms: GetAccidentDegreeList, which builds its page count locally, and
 * GetPageOfAccidentDegrees, which does a keyword search through the base class.
 */
using System.Linq.Expressions;
using AutoMapper.Internal;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Common
{
    public class AccidentDegreeTypeBusiness : HrBaseBusiness
    {
        public PageOf<AccidentDegreeDTO> GetAccidentDegreeList(FilterDTO filterDTO)
        {
            // The criteria, page number, page size and ordering from the filter are passed to the
            // DAO, which returns the rows of one page.
            List<AccidentDegreeDefinitionEntity> accidentDegreeList = BaseDAO.GetEntitiesByFilterAlias<AccidentDegreeDefinitionEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);

            return setPageOfEntity(accidentDegreeList, filterDTO.PageNo, filterDTO.PageSize);
        }

        public AccidentDegreeDTO GetAccidentDegreeById(int Id)
        {
            return GetById<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>(Id); ;
        }

        /// <summary>
        /// No duplicate-code check happens here; isAlreadyExist is a separate call.
        /// </summary>
        public void AddAccidentDegree(AccidentDegreeDTO dto) {
            AccidentDegreeDefinitionEntity entity = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetEntity(dto);

            BaseDAO.Save(entity);
        }

        public void DeleteAccidentDegree(int Id)
        {
            DeleteById<AccidentDegreeDefinitionEntity>(Id);
        }

        public void EditAccidentDegree(AccidentDegreeDTO dto)
        {
            // The entity is built fresh from the DTO, so the DTO's Id must name the row to update.
            AccidentDegreeDefinitionEntity entity = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetEntity(dto);

            BaseDAO.Update(entity);
        }



        private static PageOf<AccidentDegreeDTO> setPageOfEntity(List<AccidentDegreeDefinitionEntity> pageOf, int page, int pageSize)
        {
            List<AccidentDegreeDTO> list = new List<AccidentDegreeDTO>();
            foreach (var l in pageOf)
            {
                list.Add(GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetDto(l));

            }
            // Total is an estimate made from one page. A short page gives an exact total: page 3,
            // size 10, 4 rows gives 24. A full page gives page times size plus one, showing there
            // is at least one more row: 10 rows gives 31.
            var pageOfResult = new PageOf<AccidentDegreeDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize

            };
            return pageOfResult;
        }


        public PageOf<AccidentDegreeDTO> GetPageOfAccidentDegrees(string keyword = "", FilterDTO filter = null)
        {

            // A missing filter is replaced by a default FilterDTO; the keyword is matched against
            // Id, Code and Name.
            if (filter == null) filter = new FilterDTO();
            return
                GetPageOfByFilter<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>(filter, keyword, new[] { "Id", "Code", "Name" },
                    null);
        }


        public bool isAlreadyExist(AccidentDegreeDTO dto)
        {
            var entity = GenericMapper<AccidentDegreeDefinitionEntity, AccidentDegreeDTO>.GetEntity(dto);

            // True when any stored row has the same code, including the row being edited itself.
            if (BaseDAO.Count<AccidentDegreeDefinitionEntity>(t => t.Code == entity.Code) > 0)
            {
                return true;
            }

            return false;
        }
    }
}
