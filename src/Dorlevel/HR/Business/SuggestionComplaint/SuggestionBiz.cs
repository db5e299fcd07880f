using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionBiz
    {
        public static PageOf<SuggestionDTO> GetEmployeesSuggestions(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<SuggestionEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }

        /// <summary>
        /// Total is estimated from this page alone. A short page is the last one: page 3 of size 10
        /// with 4 rows gives 24. A full page gives a total beyond it so a further page is offered:
        /// page 2 of size 10 gives 31.
        /// </summary>
        static PageOf<SuggestionDTO> setPageOfEntity(List<SuggestionEntity> pageOf, int page, int pageSize)
        {
            List<SuggestionDTO> suggestions = new List<SuggestionDTO>();
            foreach (var item in pageOf)
            {
                suggestions.Add(SuggestionMapper.EntityToDto(item));
            }
            return new PageOf<SuggestionDTO>()
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize + pageOf.Count) : ((page * pageSize) + pageSize + 1),
                PageNumber = page,
                PageOfResults = suggestions,
                PageSize = pageSize
            };
        }

        public static SuggestionDTO GetDto(int? id)
        {
            var suggestion = BaseDAO.Get<SuggestionEntity>(id);
            return SuggestionMapper.EntityToDto(suggestion);
        }

        public static void Add(SuggestionDTO model)
        {
            
            // The category is loaded first because the new row takes its situation code from it,
            // and the mail reads its committee code.
            model.Category = SuggestionCategory.GetDto(model.CategoryCode);
            SuggestionEntity suggestion = new SuggestionEntity()
            {
                EmployeeCode = LogonDetail.Current.UserInfo.EmployeeId.Value,
                SituationCode = model.Category.SituationCode.ToString(),
                CategoryCode = model.CategoryCode,
                Name = model.Name,
                Suggestion = model.Suggestion,
                PrizePunishmentCode = model.PrizePunishmentCode
            };
            BaseDAO.Save(suggestion);
            // The mail step reads the owner from the model, so the saved code is copied back
            // before it runs.
            model.EmployeeCode = suggestion.EmployeeCode;
            // The mail goes out after the row is saved, so a mail failure still leaves the
            // suggestion stored.
            SendEMailToCommitteeMembers(model);
        }

        /// <summary>
        /// Mails every committee member of the suggestion's category who has a work e-mail; members
        /// without one are skipped.
        /// </summary>
        private static void SendEMailToCommitteeMembers(SuggestionDTO suggestion)
        {
            var committeeCode = suggestion.Category.CommitteeCode;
            IList<SuggestionCommitteeMemberDTO> committeeMembers = SuggestionCommitteeMember.GetAllMembers(committeeCode);
            System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
            m.From = new System.Net.Mail.MailAddress(SettingsHelper.Instance.GeneralInfoSenderEmail);

            foreach (var item in committeeMembers)
            {
                var employeeId = item.Employee.Code;
                EmployeeCommunicationEntity empComm = BaseDAO.Get<EmployeeCommunicationEntity>(employeeId);
                var email = empComm.WorkEmail;
                if (email != null)
                {
                    m.To.Add(new System.Net.Mail.MailAddress(email));
                }
            }
            m.Subject = " Yeni Öneri: "+ suggestion.Name;
            var suggestionOwner = "";
            // With no owner record, the "Öneriyi Yapan" line is left out and the rest of the body
            // is still sent.
            EmployeeDTO owner = new EmployeeBusiness().GetEmpById(suggestion.EmployeeCode);
            if (owner != null)
            {
                // Names and suggestion text are user input placed in an HTML body, so each one is
                // HTML-encoded.
                suggestionOwner = " <b>Öneriyi Yapan: </b>" + System.Net.WebUtility.HtmlEncode(owner.Name) + " " + System.Net.WebUtility.HtmlEncode(owner.Surname) + "<br>";
            }
            suggestionOwner += " <b>Öneri: </b>" + System.Net.WebUtility.HtmlEncode(suggestion.Suggestion) + "<br>";
            suggestionOwner += " Detaylı bilgi için: " + SettingsHelper.Instance.B2EUrl;

            m.Body = suggestionOwner;
            Dorlevel.HR.DataAccess.Mail.SendEmailDAO.SendEMail(m);
        }


        public static void Edit(SuggestionDTO dto)
        {
            SuggestionEntity entity = SuggestionMapper.DtoToEntity(dto);
            BaseDAO.SaveOrUpdate(entity);
        }

        public static void Delete(int id)
        {
            var entity = BaseDAO.Get<SuggestionEntity>(id);
            BaseDAO.Delete(entity);
        }

        /// <summary>
        /// Only clears the prize link; the suggestion itself stays.
        /// </summary>
        public static void DeleteFormPrize(int id)
        {
            var entity = BaseDAO.Get<SuggestionEntity>(id);
            entity.PrizePunishmentCode = null;
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Keyword search over Code and Name, first page of 10 only. Total is the number of rows
        /// returned, so it is at most 10.
        /// </summary>
        public static PageOf<SuggestionDTO> GetUnassignedSuggestions(string text)
        {
            var pageOfById = BaseDAO.GetPageOfEntitiesByKeyword<SuggestionEntity>(text, new[] { "Code", "Name" }, null, 1, 10, null);
            List<SuggestionDTO> suggestions = new List<SuggestionDTO>();

            foreach (var item in pageOfById.PageOfResults)
            {
                suggestions.Add(SuggestionMapper.EntityToDto(item));
            }

            return new PageOf<SuggestionDTO>()
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = suggestions,
                Total = suggestions.Count              
            };
        }

        /// <summary>
        /// Overwrites any prize code already set on the suggestion.
        /// </summary>
        public static void AddToPrize(int id, int prizeId)
        {
            var entity = BaseDAO.Get<SuggestionEntity>(id);
            entity.PrizePunishmentCode = prizeId;
            BaseDAO.Update(entity);
        }
    }
}
