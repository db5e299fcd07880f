/*
 * Converts suggestion committees and their members between entity and DTO form, each time by
 * passing a fresh target object to GeneralMapper and casting the result. Member DTOs also get
 * their employee attached, looked up by parsing the member's Name as an integer id.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionCommitteeMapper 
    {
        public static SuggestionCommitteeDTO EntityToDto(SuggestionCommitteeEntity entity)
        {
            return (SuggestionCommitteeDTO)GeneralMapper.GetDto<SuggestionCommitteeEntity>(entity, new SuggestionCommitteeDTO());
        }

        public static SuggestionCommitteeEntity DtoToEntity(SuggestionCommitteeDTO dto)
        {
            return (SuggestionCommitteeEntity)GeneralMapper.GetEntity<SuggestionCommitteeDTO>(dto, new SuggestionCommitteeEntity());
        }
        public static SuggestionCommitteeMemberDTO MemberEntityToDto(SuggestionCommitteeMemberEntity entity)
        {
            var dto = (SuggestionCommitteeMemberDTO)GeneralMapper.GetDto<SuggestionCommitteeMemberEntity>(entity, new SuggestionCommitteeMemberDTO());
            // Name is used as the employee id. A null Name converts to 0, and text that is not an
            // integer makes Convert.ToInt32 throw, so mapping that member fails.
            dto.Employee = EmployeeBusiness.GetById(Convert.ToInt32(dto.Name), false);

            return dto;
        }
        public static SuggestionCommitteeMemberEntity MemberDtoToEntity(SuggestionCommitteeMemberDTO dto)
        {
            return (SuggestionCommitteeMemberEntity)GeneralMapper.GetEntity<SuggestionCommitteeMemberDTO>(dto, new SuggestionCommitteeMemberEntity());
        }
    }
}
