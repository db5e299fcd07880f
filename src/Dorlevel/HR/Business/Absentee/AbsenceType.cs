/*
 * Manages absence type definitions: it builds a paid/unpaid dropdown, returns paged and single
 * DTOs, and creates, edits and deletes records. Reads go straight to the static BaseDAO or
 * AbsenceTypeDAO, and AbsenceTypeMapper turns the results into DTOs; single-item lookups also
 * attach their reason rows. Add and Edit take one of two routes, chosen by
 * SettingsHelper.Instance.UseMultiLangAbsenceDefinitions: through the multi-language business
 * object built in the constructor, with descriptions taken from posted form data, or as a plain
 * entity through BaseDAO. Add, Edit and Delete rethrow failures as a plain Exception that carries
 * only a chosen message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Absence;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;

namespace Dorlevel.HR.Business.Absentee
{
    public class AbsenceType
    {
         /// <summary>
         /// Set once in the constructor and used by Delete and by the multi-language branches of
         /// Add and Edit.
         /// </summary>
         readonly IAbsenceTypeBusiness _business;
         public SelectList AbsenceTypePaidUnPaidList()
         {
             // The first entry, with value "0" and empty text, serves as a blank choice. The other
             // values are the enum names, and their texts are translated.
             List<SelectListItem> paidUnPaidType = new List<SelectListItem>()
             {
                 new SelectListItem{Value = "0" , Text = ""},
                 new SelectListItem{Value = PaidUnPaidEnum.Paid.ToString(), Text = NLanguageResource.Translate(PaidUnPaidEnum.Paid)},
                 new SelectListItem{Value = PaidUnPaidEnum.UnPaid.ToString(), Text = NLanguageResource.Translate(PaidUnPaidEnum.UnPaid)}
             };

             return new SelectList(paidUnPaidType, "Value", "Text");
         }

         public PageOf<AbsenceTypeDTO> GetAbsenceType(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
         {
             // Fetches only the requested page of rows matching the criteria and ordering, so the
             // total below must be estimated from this page alone.
             var pageOf = BaseDAO.GetEntitiesByFilterAlias<AbsenceTypeAllEntity>(nCriteria, page, pageSize, list);

             return setPageOfEntity(pageOf, page, pageSize);
         }

         private PageOf<AbsenceTypeDTO> setPageOfEntity(List<AbsenceTypeAllEntity> pageOf, int page, int pageSize)
         {
             List<AbsenceTypeDTO> list = new List<AbsenceTypeDTO>();
             AbsenceTypeDTO dto;
             foreach (var entity in pageOf)
             {
                 dto = new AbsenceTypeDTO();
                 dto.AbsenceTypeId = entity.AbsenceTypeId;
                 dto.Code = entity.Code;
                 dto.Name = entity.Name;
                 dto.Mandatory = entity.Mandatory == Dorlevel.HR.Entity.YesNoEnum.Yes ? YesNoEnum.Yes : YesNoEnum.No;
                dto.MaxUsageControl = entity.MaxUsageControl;
                dto.PaidUnPaid = entity.PaidUnPaid;
                 // Each list entry is produced by AbsenceTypeMapper.AllEntityToDto from the
                 // entity.
                 list.Add(new AbsenceTypeMapper().AllEntityToDto(entity));
             }

             // A short page means it is the last one, so the total is exact: page 3, size 10, 4
             // rows gives 24. A full page gives page*size+1, so page 3 with 10 rows gives 31, one
             // more than the rows seen. An empty first page gives 0.
             return new PageOf<AbsenceTypeDTO>()
             {
                 Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                 PageNumber = page,
                 PageOfResults = list,
                 PageSize = pageSize
             };
         }
         public AbsenceType()
         {
             // Pairs the main entity with its per-language entity, so the business object can read
             // and write language descriptions together with the type.
             _business = new AbsenceTypeBusiness(new MultiLanguageIdRepository<AbsenceTypeAllEntity, AbsenceTypeLanguageEntity>());
         }

         public void Add(AbsenceTypeDTO model, FormCollection collection)
         {
             try
             {

               // Each flag records whether its unit name appeared among the posted selections.
               bool dailyCode = false;
               bool hourlyCode = false;
                bool minuteCode = false; 
                 if (model.DailyHourlyMinuteCode != null)
                 {
                     foreach (string item in model.DailyHourlyMinuteCode)
                     {
                         // Entries equal to "false" after trimming, in any case, are skipped. The
                         // others are matched against the unit enum names exactly, so case
                         // matters.
                         if (item.Trim().ToLowerInvariant() != "false")
                         {
                             if (item.Trim().Equals(UnitTypeEnum.Day.ToString()))
                                 dailyCode = true;

                             if (item.Trim().Equals(UnitTypeEnum.Hour.ToString()))
                                 hourlyCode = true;

                             if (item.Trim().Equals(UnitTypeEnum.Minute.ToString()))
                                 minuteCode = true;
                         }
                     }
                 }
                 // Turns the three flags into one combined value, trying the broadest combination
                 // first. For example, ["Day","false","Minute"] sets the day and minute flags and
                 // gives DailyMinute. When nothing is selected, the value falls back to
                 // DailyHourly.
                 if (dailyCode && hourlyCode != false && minuteCode != false)
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.DailyHourlyMinute;
                 }
                 else if (dailyCode && hourlyCode != false)
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.DailyHourly;
                 }
                 else if (dailyCode && minuteCode != false)
                 {
                    
                     model.DailyOrHourly = DailyOrHourlyEnum.DailyMinute;
                 }
                 else if (hourlyCode && minuteCode != false)
                 {

                     model.DailyOrHourly = DailyOrHourlyEnum.HourlyMinute;
                 }
                 else if (dailyCode)
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.Daily;
                 }
                 else if (hourlyCode)
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.Hourly;
                 }
                 else if (minuteCode)
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.Minute;
                 }
                 else
                 {
                     model.DailyOrHourly = DailyOrHourlyEnum.DailyHourly;
                 }
                

                 if (SettingsHelper.Instance.UseMultiLangAbsenceDefinitions)
                 {
                     // Loads the language rows and then overwrites each description with the form
                     // field "Lang_" plus its language id. If that field is absent, FormCollection
                     // returns null.
                     IList<MultiLanguageDTO> multiLanguageList = _business.GetLanguageDefinitions(model.Id);
                     foreach (MultiLanguageDTO language in multiLanguageList)
                     {
                         language.Description = collection["Lang_" + language.LangId];
                     }
                     _business.CreateWithLanguage(model, multiLanguageList);
                 }
                 else
                 {
                     // Without multi-language definitions, the DTO is mapped to a single entity
                     // and saved directly.
                     var entity = new AbsenceTypeMapper().DtoToEntity(model);
                     BaseDAO.Save(entity);
                 }

             }
             catch (Exception ex)
             {
                 // Keeps only the first inner exception's message when there is one. The original
                 // exception type and stack trace are lost.
                 throw new Exception(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
             }
         }

        public void Delete(int id)
        {
            try
            {
                // A type is removed only when no master definition refers to it. Otherwise a
                // translated warning is thrown.
                var masterDefList = new AbsenceDefMaster().GetMasterDefByAbsenceType(id);

                if (masterDefList.Count == 0)
                {
                    _business.DeleteById(id);
                }
                else
                {
                    throw new Exception(NLanguageResource.Translate(LangAbsence.WarningDelAbsenceType));
                }
            }
            catch (Exception ex)
            {
                // The catch block would otherwise rewrite the warning, so it is recognised by its
                // translated text and rethrown with the same message.
                if (string.Equals(ex.Message, NLanguageResource.Translate(LangAbsence.WarningDelAbsenceType)))
                {
                    throw new Exception(ex.Message);
                }
                // Takes the message from two levels down only when both inner exceptions exist.
                // With one inner level, the outer message is used.
                throw new Exception(ex.InnerException != null && ex.InnerException.InnerException != null ? ex.InnerException.InnerException.Message : ex.Message);
            }

        }

        public AbsenceTypeDTO GetDto(int id)
         {
             // Loads the full entity by id, then adds every reason row whose AbsenceTypeId matches
             // the mapped DTO.
             var entity = BaseDAO.Get<AbsenceTypeAllEntity>(id);
             var dto = new AbsenceTypeMapper().AllEntityToDto(entity);
             dto.AbsenceTypeReason = new List<AbsenceTypeReasonDTO>();
             var customDetailList = BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(i => i.AbsenceTypeId == dto.AbsenceTypeId);

             foreach (var item in customDetailList)
             {
                 dto.AbsenceTypeReason.Add(new AbsenceTypeReasonMapper().EntityToDto(item));
             }

             return dto;
         }

         public AbsenceTypeDTO GetSimpDto(int id)
         {
             // Same as GetDto but starts from the simple entity and its own mapping.
             var entity = BaseDAO.Get<AbsenceTypeSimpEntity>(id);
             var dto = new AbsenceTypeMapper().EntityToSimpDto(entity);
             dto.AbsenceTypeReason = new List<AbsenceTypeReasonDTO>();
             var customDetailList = BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(i => i.AbsenceTypeId == dto.AbsenceTypeId);

             foreach (var item in customDetailList)
             {
                 dto.AbsenceTypeReason.Add(new AbsenceTypeReasonMapper().EntityToDto(item));
             }

             return dto;
         }

         public AbsenceTypeDTO GetDtoByCode(string code)
         {
             // Takes the first type with exactly this code, or null if there is none, and then
             // attaches its reason rows.
             var entity = BaseDAO.GetByExpression<AbsenceTypeEntity>(i => i.Code == code).FirstOrDefault();
             var dto = new AbsenceTypeMapper().EntityToDto(entity);
             dto.AbsenceTypeReason = new List<AbsenceTypeReasonDTO>();
             var customDetailList = BaseDAO.GetByExpression<AbsenceTypeReasonEntity>(i => i.AbsenceTypeId == dto.AbsenceTypeId);

             foreach (var item in customDetailList)
             {
                 dto.AbsenceTypeReason.Add(new AbsenceTypeReasonMapper().EntityToDto(item));
             }

             return dto;
         }

         public AbsenceTypeEntity GetEntityByCode(string code)
         {
             var entity = BaseDAO.GetByExpression<AbsenceTypeEntity>(i => i.Code == code);
             // First throws InvalidOperationException when no type has this code.
             return entity.First();
         }

         public void Edit(AbsenceTypeDTO dto, System.Collections.ArrayList collection)
         {
             try
             {
                 if (SettingsHelper.Instance.UseMultiLangAbsenceDefinitions)
                 {
                     IList<MultiLanguageDTO> multiLanguageList = _business.GetLanguageDefinitions(dto.AbsenceTypeId.ToInt());
                     foreach (MultiLanguageDTO language in multiLanguageList)
                     {
                         for (int i = 0; i < collection.Count; i++)
                         {
                             // Each element must be a Dictionary<string, object>. Its first
                             // entry's value is treated as the field name and its second entry's
                             // value as the text, so this depends on the dictionary's enumeration
                             // order.
                             List<KeyValuePair<string, object>> list = ((Dictionary<string, object>)collection[i]).ToList();
                             if (list[0].Value.ToString() == "Lang_" + language.LangId)
                             {
                                 language.Description = list[1].Value.ToString();
                                 // Saves the whole language list each time a language matches, so
                                 // several matches cause several updates. Languages without a
                                 // matching entry keep their loaded description. If nothing
                                 // matches, no update is made in this branch.
                                 _business.UpdateWithLanguage(dto, multiLanguageList);
                             }
                         }
                     }
                 }
                 else
                 {
                     // Uses the simple-entity mapping, unlike Add, which saves the mapping from
                     // DtoToEntity.
                     var entity = new AbsenceTypeMapper().DtoToSimpEntity(dto);
                     BaseDAO.Update(entity);
                 }

             }
             catch (Exception ex)
             {
                 // Uses the same unwrapping of messages as Delete.
                 throw new Exception(ex.InnerException != null && ex.InnerException.InnerException != null ? ex.InnerException.InnerException.Message : ex.Message);
             }
         }

         public List<AbsenceTypeDTO> GetMandatoryAbsenceTypes()
         {
             // Maps each mandatory type returned by the DAO, in the order it returns them. The
             // result is an empty list when there are none.
             var entityList = AbsenceTypeDAO.GetMandatoryAbsenceTypes();
             var dtoList = new List<AbsenceTypeDTO>();
             foreach (AbsenceTypeEntity entity in entityList)
             {
                 dtoList.Add(new AbsenceTypeMapper().EntityToDto(entity));
             }
             return dtoList;
         }

         public List<AbsenceTypeDTO> GetAllAbsenceTypes()
         {
             // Same mapping as GetMandatoryAbsenceTypes but over every absence type.
             var entityList = AbsenceTypeDAO.GetAllAbsenceTypes();
             var dtoList = new List<AbsenceTypeDTO>();
             foreach (AbsenceTypeEntity entity in entityList)
             {
                 dtoList.Add(new AbsenceTypeMapper().EntityToDto(entity));
             }
             return dtoList;
         }

         public bool CheckReasonCodeRequired(int Id)
         {
             var entity = BaseDAO.Get<AbsenceTypeEntity>(Id);
             // Only an explicit Yes counts as required. Any other value returns false.
             if (entity.ReasonCodeRequired == Dorlevel.HR.Entity.YesNoEnum.Yes)
             {
                 return true;
             }
             return false;
         }

         public bool CheckAbsenceCodeExist(string code)
         {
             // Tests the code by exact equality against all stored types. Any match, including
             // duplicates, returns true.
             var entityList = BaseDAO.GetByExpression<AbsenceTypeEntity>(i => i.Code == code);
             if (entityList.Count > 0)
             {
                 return true;
             }
             return false;
         }
    }
}
