using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DataAccess.SuggestionComplaint;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionCommittee
    {
        public static PageOf<SuggestionCommitteeDTO> GetSuggestionCommittees(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionCommitteeEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        /// <summary>
        /// Total is estimated from this page alone. A short page is the last one: page 4 of size 5
        /// with 2 rows gives 17. A full page gives a total beyond it: page 1 of size 5 gives 11.
        /// </summary>
        static PageOf<SuggestionCommitteeDTO> setPageOfEntity(List<SuggestionCommitteeEntity> pageOf, int page, int pageSize)
        {
            List<SuggestionCommitteeDTO> committees = new List<SuggestionCommitteeDTO>();
            foreach (var item in pageOf)
            {
                committees.Add(SuggestionCommitteeMapper.EntityToDto(item));
            }
            return new PageOf<SuggestionCommitteeDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : ((page * pageSize) + pageSize + 1),
                PageNumber = page,
                PageOfResults = committees,
                PageSize = pageSize
            };
        }

        public static SuggestionCommitteeDTO GetDto(int id)
        {
            var committee = BaseDAO.Get<SuggestionCommitteeEntity>(id);
            return SuggestionCommitteeMapper.EntityToDto(committee);
        }

        public static void Add(SuggestionCommitteeDTO model)
        {
            // Only the name is copied from the model.
            SuggestionCommitteeEntity committee = new SuggestionCommitteeEntity()
            {
                Name = model.Name
            };
            BaseDAO.Save(committee);
        }

        public static void Edit(SuggestionCommitteeDTO dto)
        {
            SuggestionCommitteeEntity entity = SuggestionCommitteeMapper.DtoToEntity(dto);
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<SuggestionCommitteeEntity>(id);
            // Deletion goes through SuggestionDAO.DeleteCommittee rather than BaseDAO.Delete.
            SuggestionDAO.DeleteCommittee(entity);
        }

       

        /// <summary>
        /// Searches Code and Name, first page of 10 only. Total is the number of rows returned, so
        /// it is at most 10.
        /// </summary>
        public static PageOf<SuggestionCommitteeDTO> GetCommitteesByText(string text)
        {
            var pageOf = BaseDAO.GetPageOfEntitiesByKeyword<SuggestionCommitteeEntity>(text, new[] { "Code", "Name" }, null, 1, 10, null);

            List<SuggestionCommitteeDTO> committees = new List<SuggestionCommitteeDTO>();
            foreach (var item in pageOf.PageOfResults)
            {
                committees.Add(GenericMapper<SuggestionCommitteeEntity, SuggestionCommitteeDTO>.GetDto(item));
            }

            return new PageOf<SuggestionCommitteeDTO>()
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = committees,
                Total = committees.Count
            };
        }

       
    }
}
