/*
 * Serves paged lists and single records of calculated absentee rows mapped to
 * B2ECalculatedAbsenteeDTO, plus level numbers derived from those rows. List requests go through
 * BaseDAO with the caller's criteria, page and ordering. setPageOfEntity then maps each entity and
 * estimates the total.
 */
using AutoMapper;
using Dorlevel.Framework.Core.BusinessHelper.Mapper;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Extensions;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.OrganizationChart;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Absentee
{
    public class EarnedUsedRemainingBusiness
    {
        public PageOf<B2ECalculatedAbsenteeDTO> GetEarnedUsedRemainingList(NCriteria nCriteria, int page,
            int pageSize, IList<NOrder> list)
        {
            List<B2ECalculatedAbsenteeAllEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<B2ECalculatedAbsenteeAllEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        /// <summary>
        /// Loads every row and keeps the largest Level by a linear scan. It returns 0 for an empty
        /// table or when no Level exceeds 0.
        /// </summary>
        public int GetMaxLevel()
        {
            IList<B2ECalculatedAbsenteeAllEntity> all = BaseDAO.GetAll<B2ECalculatedAbsenteeAllEntity>();
            int result = 0;
            foreach (B2ECalculatedAbsenteeAllEntity item in all)
            {
                if (item.Level > result)
                {
                    result = item.Level;
                }
            }
            return result;
        }

        /// <summary>
        /// When a row exists for the employee, the level is counted from the top: MaxLevel 5 and
        /// Level 2 give 4. Without such a row, any active scenario yields MaxLevel, and no active
        /// scenario yields 1.
        /// </summary>
        public int GetDropDownLevel(int? EmployeeId, int MaxLevel)
        {
            B2ECalculatedAbsenteeAllEntity byId = BaseDAO.Get<B2ECalculatedAbsenteeAllEntity>(EmployeeId);
            int result;
            if (byId != null)
            {
                result = MaxLevel - byId.Level + 1;
            }
            else
            {
                IList<ScenarioEntity> byExpression = BaseDAO.GetByExpression<ScenarioEntity>((ScenarioEntity i) => i.Active == Entity.Enums.Organization.ScenarioStateEnum.Active, 0);
                if (byExpression.Count > 0)
                {
                    result = MaxLevel;
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        }

        private PageOf<B2ECalculatedAbsenteeDTO> setPageOfEntity(List<B2ECalculatedAbsenteeAllEntity> pageOf, int page, int pageSize)
        {
            List<B2ECalculatedAbsenteeDTO> list = new List<B2ECalculatedAbsenteeDTO>();
            foreach (B2ECalculatedAbsenteeAllEntity item in pageOf)
            {
                list.Add(GenericMapper<B2ECalculatedAbsenteeAllEntity, B2ECalculatedAbsenteeDTO>.GetDto(item));
            }
            // Total is exact only on a short page: page 3 of size 10 with 4 rows gives 24. A full
            // page gives page*pageSize+1, for example 31 for page 3, which signals that more rows
            // may follow without counting them. The formula treats page as 1-based.
            return new PageOf<B2ECalculatedAbsenteeDTO>
            {
                Total = ((pageOf.Count < pageSize) ? ((page - 1) * pageSize + pageOf.Count) : (page * pageSize + 1)),
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
        }

        /// <summary>
        /// Reads the row by id, maps it to a DTO, and evicts the entity through nPersister before
        /// the using block disposes it, so only the DTO is returned.
        /// </summary>
        public B2ECalculatedAbsenteeDTO GetDtoById(int id, bool entityIndependent = false)
        {
            using (NPersister nPersister = new NPersister())
            {
                if (entityIndependent)
                {
                    B2ECalculatedAbsenteeAllEntity byId = BaseDAO.Get<B2ECalculatedAbsenteeAllEntity>(id);
                    B2ECalculatedAbsenteeDTO result = GenericMapper<B2ECalculatedAbsenteeAllEntity, B2ECalculatedAbsenteeDTO>.GetDto(byId);
                    nPersister.Evict(byId);
                    return result;
                }
                B2ECalculatedAbsenteeAllEntity byId2 = BaseDAO.Get<B2ECalculatedAbsenteeAllEntity>(id);
                B2ECalculatedAbsenteeDTO result2 = GenericMapper<B2ECalculatedAbsenteeAllEntity, B2ECalculatedAbsenteeDTO>.GetDto(byId2);
                nPersister.Evict(byId2);
                return result2;
            }
        }
    }
}
