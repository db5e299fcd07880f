/*
 * Builds examination reminder mails and supports lookups of examination definitions, frequency
 * rules and types. GetExaninationMailList walks every examination definition and its frequency
 * rules, and selects the employees each rule covers. IsRequiredExamination decides whether each
 * employee is due, using that employee's latest recorded examination plus the rule's duration. Due
 * employees are grouped by definition code. GetExaminationRemainderMessage takes that dictionary,
 * renders it into an HTML table inside a stored mail template, and wraps it in a MailMessage for
 * the HR admin addresses of an entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Web;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Enums.Mail;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    /// <summary>
    /// ExaminationBusiness
    /// </summary>
    public class ExaminationBusiness : HrBaseBusiness
    {
        /// <summary>
        /// GetExaminationDefinition
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<ExaminationDefinitionDTO> GetExaminationDefinition(string keyword = null)
        {
            return GetListByKeyword<ExaminationDefinitionEntity, ExaminationDefinitionDTO>();
        }

        /// <summary>
        /// GetExaminationDefinitionByCode
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public ExaminationDefinitionDTO GetExaminationDefinitionByCode(string keyword = null)
        {
            return GetByCode<ExaminationDefinitionEntity,ExaminationDefinitionDTO>(keyword);
        }

        /// <summary>
        /// GetByExaminationCode
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public List<ExaminationFrequencyDTO> GetByExaminationCode(string keyword)
        {
            var examinationList = new List<ExaminationFrequencyDTO>();
            // Matches frequency rules whose ExaminationId equals the given string;
            // GetExaninationMailList passes a definition's Code here, not its Id.
            var examinationEntityList = BaseDAO.GetByExpression<ExaminationFrequencyEntity>(p => p.ExaminationId == keyword);
            foreach (var examinationentity in examinationEntityList)
            {
                // Each entity is mapped on its own, so the list keeps the order the query
                // returned.
                examinationList.Add(GenericMapper<ExaminationFrequencyEntity, ExaminationFrequencyDTO>.GetDto(examinationentity));
            }
            return examinationList;

        }

        /// <summary>
        /// GetExaninationMailList
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, List<ExaminationEmployeeDTO>> GetExaninationMailList()
        {
            var dictionaryExamination = new Dictionary<string, List<ExaminationEmployeeDTO>>();
            // No keyword is given, so every definition is processed.
            var exalist = GetExaminationDefinition(); //list of examination definition defined in system
            // Collects due employees across all frequency rules of one definition, so an employee
            // covered by two rules of the same definition is added twice.
            var employeeList = new List<ExaminationEmployeeDTO>();
            foreach (var exa in exalist)
            {
                
                var examinationFrequencyDTO = GetByExaminationCode(exa.Code);
                foreach (var examin in examinationFrequencyDTO)
                {
                    var employeeDTOList = EmployeeBusiness.GetByFilterColumns(examin.EmployeeCode, examin.DepartmentCode, examin.UnitCode, examin.PositionCode, examin.SectionCode, examin.AllEmployees); //list of employees. parameters are available to filter employees by their departman etc.. else if not defined in frequency list parameters are equal to null
                    foreach (var item in employeeDTOList)
                    {
                        // The result holds a single entry: its key is the due flag and its value
                        // is the next examination date.
                        var requiredExamination = IsRequiredExamination(exa, examin, item);
                        if (requiredExamination.ElementAt(0).Key)
                        {
                            var examinationEmployeeDTO = new ExaminationEmployeeDTO();
                            examinationEmployeeDTO.EmployeeCode = item.Code;
                            // When the employee has no prior record, this is the default DateTime,
                            // which GetExaminationTable later shows as a no-record message.
                            examinationEmployeeDTO.NextExaminationDate = requiredExamination.ElementAt(0).Value;
                            employeeList.Add(examinationEmployeeDTO);
                            
                        }
                        
                    }
                } 
                // Definitions with no due employees still get an empty list, which the table
                // skips. Add throws if two definitions share a code.
                dictionaryExamination.Add(exa.Code, employeeList);
                // A fresh list is needed so that the next definition does not append to the list
                // already stored in the dictionary.
                employeeList = new List<ExaminationEmployeeDTO>();
            }
            return dictionaryExamination;
        }

        /// <summary>
        /// IsRequiredExamination
        /// </summary>
        /// <param name="examination"></param>
        /// <param name="exaFrequency"></param>
        /// <param name="empItem"></param>
        /// <returns></returns>
        private Dictionary<bool,DateTime> IsRequiredExamination(ExaminationDefinitionDTO examination, ExaminationFrequencyDTO exaFrequency, EmployeeDTO empItem)
        {
            var listBoolDate = new Dictionary<bool, DateTime>();
            var result= false;
            // The number of days before the due date from which a reminder is sent.
            // Convert.ToInt32 throws if the setting is not numeric.
            var examinationRemainderDay = Convert.ToInt32(SettingsHelper.Instance.ExaminationRemainderDay);
            var durationDay = 0;
            // The duration ends up in months because it is used with AddMonths below. Type 'A'
            // uses Duration as is, and any other type multiplies it by 12; for example, Duration 2
            // of another type gives 24 months. A null Duration leaves 0, so the next date equals
            // the last examination date.
            if(exaFrequency.Duration != null)
            {
                if (exaFrequency.InternalDurationType == 'A')
                    durationDay = exaFrequency.Duration.Value;
                else
                    durationDay = exaFrequency.Duration.Value * 12;
            }
            // Only the employee's most recent examination for this definition is considered.
            var empExaminationData = GetByExaminationCodeAndEmployee(examination, empItem); // list of employees their examinations
            if (empExaminationData != null)
            {
                var nextExaminationDate = ((DateTime)empExaminationData.ExaminationDate).AddMonths((int)durationDay);
                var dayDifference = DateTime.Today - nextExaminationDate;
                // The employee is due once today is within the reminder window or past the next
                // date. With a 15-day window, a next date 10 days ahead gives -10 + 15 = 5, which
                // is due; a next date 20 days ahead gives -5, which is not.
                if (dayDifference.Days + examinationRemainderDay >= 0)
                    result = true;
                // A not-due result is still returned with its date, but the caller ignores it.
                listBoolDate.Add(result,nextExaminationDate);
                
            }
            else
            {
                // An employee who has never been examined is due at once; the default DateTime
                // marks the missing record.
                listBoolDate.Add(true,new DateTime());
            }
            return listBoolDate;
        }

        /// <summary>
        /// GetByExaminationCodeAndEmployee
        /// </summary>
        /// <param name="examination"></param>
        /// <param name="empItem"></param>
        /// <returns></returns>
        public ExaminationDTO GetByExaminationCodeAndEmployee(ExaminationDefinitionDTO examination, EmployeeDTO empItem)
        {
            // Matches on the definition's Id, unlike GetByExaminationCode, which matches on code,
            // and compares employee codes as strings.
            var examinationEntityList = BaseDAO.GetByExpression<ExaminationEntity>(p => p.ExaminationDefinitionId == examination.Id && p.EmployeeCode == empItem.Code.ToString());
            if (examinationEntityList.Count > 0)
            {
                // Takes the row with the latest ExaminationDate as the one that counts for the
                // next due date.
                var latestExaminationData = examinationEntityList.OrderByDescending(p => p.ExaminationDate).First();
                return GenericMapper<ExaminationEntity, ExaminationDTO>.GetDto(latestExaminationData);
            }
            return null;
        }

        /// <summary>
        /// GetExaminationRemainderMessage
        /// </summary>
        /// <returns></returns>
        public MailMessage GetExaminationRemainderMessage(Dictionary<string, List<ExaminationEmployeeDTO>> list, int entityId)
        {
            // CC Hr Admins
            string hrAdminsCCMailAddresses = string.Empty;
            // The using block disposes the temporary EmployeeBusiness once the addresses are read.
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                hrAdminsCCMailAddresses = business.GetHrAdminsCCMailAddresses(entityId);
            }
            string from = SettingsHelper.Instance.GeneralInfoSenderEmail;
            MailMessage message = new MailMessage
            {
                From = new MailAddress(from),
                To = { hrAdminsCCMailAddresses},
                Subject = "Tetkik Hatırlatma Maili",
                Body = GetExaminationMailContent(list)
            };

            return message;
            
        }

        /// <summary>
        /// GetExaminationMailContent
        /// </summary>
        /// <returns></returns>
        public string GetExaminationMailContent(Dictionary<string, List<ExaminationEmployeeDTO>> list)
        {
            // Selects the template by module type (safety and health) and by template type
            // (examination).
            IList<MailTemplateForAjmEntity> entitys =
                    BaseDAO.GetByExpression<MailTemplateForAjmEntity>(
                        e =>
                            e.InternalModuleTypeId == (int)ModuleTypeEnum.SafetyAndHealth &&
                            e.GeneralMailTemplateTypeId == (int)SafetyAndHealthMailTemplateTypeEnum.Examination);
            if (entitys.Count > 0)
            {
                // If several templates match, only the first is used.
                MailTemplateForAjmEntity entity = entitys[0];
                // The stored template is HTML-encoded, so it is decoded before the placeholder is
                // searched for.
                string content = HttpUtility.HtmlDecode(entity.MailTemplateContent);

                content = content.Replace("##Table##", GetExaminationTable(list));  //Replace parameter and sample content

                return content;
            }
            // Without a template, the body is this fixed text and the table is not included.
            return "Tetkik Hatırlatması";
        }

        /// <summary>
        /// GetExaminationTable
        /// </summary>
        /// <returns></returns>
        private string GetExaminationTable(Dictionary<string, List<ExaminationEmployeeDTO>> list)
        {

            string content = string.Empty;

            // Header row with three translated column titles: examination, employee and date.
            content += TableHelper.AddTable();
            content += TableHelper.BeginRow(true, false, "#000000");
            content += TableHelper.AddData(NLanguageResource.Translate(LangSafetyAndHealth._1463));
            content += TableHelper.AddData(NLanguageResource.Translate(LangEmployee._1267));
            content += TableHelper.AddData(NLanguageResource.Translate(LangSafetyAndHealth._1470));
            content += TableHelper.EndRow();
            

            foreach (var item in list)
            {
                // Definitions whose list is empty produce no rows at all.
                if (item.Value.Count != 0)
                {
                // A red group row shows the definition's description in the first column and
                // leaves the other two blank.
                content += TableHelper.BeginRow(false, true, "#FF0000");
                // The dictionary key is the definition code, so the description is looked up again
                // by that code.
                var examination = GetExaminationDefinitionByCode(item.Key.ToString());
                content += TableHelper.AddData(examination.Description);
                content += TableHelper.AddData(" ");
                content += TableHelper.AddData(" ");
                content += TableHelper.EndRow();
                

                    var selectedList = item.Value;
                    foreach (var itemDto in selectedList)
                    {
                        content += TableHelper.BeginRow(false, false, "#000000");
                        content += TableHelper.AddData(" ");
                        // EmployeeCode is parsed as an integer id; Convert.ToInt32 throws if the
                        // code is not numeric.
                        var empItem = new EmployeeBusiness().GetEmpById(Convert.ToInt32(itemDto.EmployeeCode));
                        content += TableHelper.AddData(empItem.Name + " " + empItem.Surname);
                        // A default DateTime means there was no earlier record, so a text cell
                        // replaces the date.
                        if (itemDto.NextExaminationDate > new DateTime())
                        {
                        content += TableHelper.AddData(itemDto.NextExaminationDate.ToShortDateString());
                        }
                        else
                        {
                            content += TableHelper.AddData(" Daha önce kayıt bulunmuyor! ");
                        }
                        content += TableHelper.EndRow();
                    }
                }
            }
            

            // The table is closed after all groups, so a dictionary with no due employees still
            // yields a header-only table.
            content += TableHelper.EndTable();

            return content;
        }

        /// <summary>
        /// GetPageOfExaminationTypes
        /// </summary>
        /// <returns></returns>
        public PageOf<ExaminationTypeDTO> GetPageOfExaminationTypes(string parentValue, string keyword = "")
        {
            var filter = new FilterDTO();
            Expression<Func<ExaminationTypeEntity, bool>> criteria = null;
            // Only the value "1" sets a criteria, limiting the result to types whose EntityId is
            // -1; any other value leaves criteria null.
            if(!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                criteria = c => c.EntityId == -1;
            }

            // The keyword and the column names Id, Code and Name are passed to the base paging
            // helper along with an empty filter.
            return GetPageOfByFilter<ExaminationTypeEntity, ExaminationTypeDTO>(filter, keyword, new string[] { "Id", "Code", "Name" },criteria);
        }
    }
}
