using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    /// <summary>
    /// Öneri kurulu üyeleri (Name alanında üyenin sicil numarası tutulur)
    /// </summary>
    public class SuggestionCommitteeMember
    {
        public static PageOf<SuggestionCommitteeMemberDTO> GetSuggestionCommittees(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionCommitteeMemberEntity>(nCriteria, page, pageSize, list);
            List<SuggestionCommitteeMemberDTO> members = new List<SuggestionCommitteeMemberDTO>();
            foreach (var item in pageOf)
            {
                members.Add(SuggestionCommitteeMapper.MemberEntityToDto(item));
            }
            return new PageOf<SuggestionCommitteeMemberDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : ((page * pageSize) + pageSize + 1),
                PageNumber = page,
                PageOfResults = members,
                PageSize = pageSize
            };
        }

        public static IList<SuggestionCommitteeMemberDTO> GetAllMembers(int committeeCode)
        {
            return BaseDAO.GetByExpression<SuggestionCommitteeMemberEntity>(i => i.CommitteeCode == committeeCode)
                .Select(SuggestionCommitteeMapper.MemberEntityToDto).ToList();
        }

        public static SuggestionCommitteeMemberDTO GetDto(int id)
        {
            var member = BaseDAO.Get<SuggestionCommitteeMemberEntity>(id);
            return SuggestionCommitteeMapper.MemberEntityToDto(member);
        }

        /// <summary>
        /// Aynı çalışan aynı kurulda ikinci kez üye olamaz.
        /// </summary>
        public static bool ValidateMember(SuggestionCommitteeMemberDTO model)
        {
            var name = MemberName(model);
            return !BaseDAO.GetByExpression<SuggestionCommitteeMemberEntity>(i => i.CommitteeCode == model.CommitteeCode && i.Name == name && i.Code != model.Code).Any();
        }

        public static void Add(SuggestionCommitteeMemberDTO model)
        {
            SuggestionCommitteeMemberEntity member = new SuggestionCommitteeMemberEntity()
            {
                Name = MemberName(model),
                Leader = model.Leader,
                CommitteeCode = model.CommitteeCode
            };
            BaseDAO.Save(member);
        }

        public static void Edit(SuggestionCommitteeMemberDTO dto)
        {
            var entity = BaseDAO.Get<SuggestionCommitteeMemberEntity>(dto.Code);
            entity.Name = MemberName(dto);
            entity.Leader = dto.Leader;
            entity.CommitteeCode = dto.CommitteeCode;
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<SuggestionCommitteeMemberEntity>(id);
            BaseDAO.Delete(entity);
        }

        static string MemberName(SuggestionCommitteeMemberDTO model)
        {
            return model.Employee != null && model.Employee.Code != 0 ? model.Employee.Code.ToString() : model.Name;
        }
    }
}
