using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionCategory
    {
        public static PageOf<SuggestionCategoryDTO> GetSuggestionCategories(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionCategoryEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        /// <summary>
        /// Total is estimated from this page alone. A short page is the last one: page 2 of size 10
        /// with 7 rows gives 17. A full page gives a total beyond it: page 1 of size 10 gives 21.
        /// </summary>
        static PageOf<SuggestionCategoryDTO> setPageOfEntity(List<SuggestionCategoryEntity> pageOf, int page, int pageSize)
        {
            List<SuggestionCategoryDTO> categoryes = new List<SuggestionCategoryDTO>();
            foreach (var item in pageOf)
            {
                categoryes.Add(SuggestionCategoryMapper.EntityToDto(item));
            }
            return new PageOf<SuggestionCategoryDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : ((page * pageSize) + pageSize + 1),
                PageNumber = page,
                PageOfResults = categoryes,
                PageSize = pageSize
            };
        }

        public static SuggestionCategoryDTO GetDto(int id)
        {
            var category = BaseDAO.Get<SuggestionCategoryEntity>(id);
            return SuggestionCategoryMapper.EntityToDto(category);
        }

        public static void Add(SuggestionCategoryDTO model)
        {
            // Code and ExtCode are taken from the model as given, and both are searched by
            // GetCategoriesByText.
            SuggestionCategoryEntity category = new SuggestionCategoryEntity()
            {
                Name = model.Name,
                Code = model.Code,
                CommitteeCode = model.CommitteeCode,
                SituationCode = model.SituationCode,
                ExtCode = model.ExtCode
            };
            BaseDAO.Save(category);
        }

        public static void Edit(SuggestionCategoryDTO dto)
        {
            SuggestionCategoryEntity entity = SuggestionCategoryMapper.DtoToEntity(dto);
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<SuggestionCategoryEntity>(id);
            BaseDAO.Delete(entity);
        }

        /// <summary>
        /// Searches Code, ExtCode and Name, first page of 10 only. Total is the number of rows
        /// returned, so it is at most 10.
        /// </summary>
        public static PageOf<SuggestionCategoryDTO> GetCategoriesByText(string text)
        {
            var pageOf = BaseDAO.GetPageOfEntitiesByKeyword<SuggestionCategoryEntity>(text, new[] { "Code", "ExtCode", "Name" }, null, 1, 10, null);

            List<SuggestionCategoryDTO> categories = new List<SuggestionCategoryDTO>();
            foreach (var item in pageOf.PageOfResults)
            {
                categories.Add(SuggestionCategoryMapper.EntityToDto(item));
            }

            return new PageOf<SuggestionCategoryDTO>()
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = categories,
                Total = categories.Count
            };
        }
    }
}
