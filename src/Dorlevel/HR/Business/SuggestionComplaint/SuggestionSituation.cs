using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.SuggestionComplaint;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    /// <summary>
    /// Öneri durumları (değerlendirme sonucu ve puanı)
    /// </summary>
    public class SuggestionSituation
    {
        public static PageOf<SuggestionSituationDTO> GetSuggestionSituations(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionSituationEntity>(nCriteria, page, pageSize, list);
            List<SuggestionSituationDTO> situations = new List<SuggestionSituationDTO>();
            foreach (var item in pageOf)
            {
                situations.Add(GenericMapper<SuggestionSituationEntity, SuggestionSituationDTO>.GetDto(item));
            }
            return new PageOf<SuggestionSituationDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : ((page * pageSize) + pageSize + 1),
                PageNumber = page,
                PageOfResults = situations,
                PageSize = pageSize
            };
        }

        public static SuggestionSituationDTO GetDto(int? id)
        {
            if (!id.HasValue)
            {
                return null;
            }
            var situation = BaseDAO.Get<SuggestionSituationEntity>(id.Value);
            return situation == null ? null : GenericMapper<SuggestionSituationEntity, SuggestionSituationDTO>.GetDto(situation);
        }

        /// <summary>
        /// Aynı puan başka bir durumda kullanılmışsa hata mesajını döner.
        /// </summary>
        public static string ValidateScore(SuggestionSituationDTO model)
        {
            if (model.Score.HasValue && BaseDAO.GetByExpression<SuggestionSituationEntity>(i => i.Score == model.Score && i.Code != model.Code).Any())
            {
                return NLanguageResource.Translate(LangHRCommon.ValueAlreadyExist);
            }
            return string.Empty;
        }

        /// <summary>
        /// Aynı adla başka bir durum tanımlıysa hata mesajını döner.
        /// </summary>
        public static string ValidateName(SuggestionSituationDTO model)
        {
            if (BaseDAO.GetByExpression<SuggestionSituationEntity>(i => i.Name == model.Name && i.Code != model.Code).Any())
            {
                return NLanguageResource.Translate(LangHRCommon.AlreadyExists);
            }
            return string.Empty;
        }

        public static void Add(SuggestionSituationDTO model)
        {
            SuggestionSituationEntity situation = new SuggestionSituationEntity()
            {
                Name = model.Name,
                LongDescription = model.LongDescription,
                Score = model.Score
            };
            BaseDAO.Save(situation);
        }

        public static void Edit(SuggestionSituationDTO dto)
        {
            SuggestionSituationEntity entity = GenericMapper<SuggestionSituationEntity, SuggestionSituationDTO>.GetEntity(dto);
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<SuggestionSituationEntity>(id);
            SuggestionDAO.DeleteSituation(entity);
        }

        public static PageOf<SuggestionSituationDTO> GetSituationsByText(string text)
        {
            var pageOf = BaseDAO.GetPageOfEntitiesByKeyword<SuggestionSituationEntity>(text, new[] { "Code", "Name" }, null, 1, 10, null);

            List<SuggestionSituationDTO> situations = new List<SuggestionSituationDTO>();
            foreach (var item in pageOf.PageOfResults)
            {
                situations.Add(GenericMapper<SuggestionSituationEntity, SuggestionSituationDTO>.GetDto(item));
            }

            return new PageOf<SuggestionSituationDTO>()
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = situations,
                Total = situations.Count
            };
        }
    }
}
