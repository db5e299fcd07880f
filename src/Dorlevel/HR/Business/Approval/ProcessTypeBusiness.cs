using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Approval
{
    /// <summary>
    /// Süreç tipi ve onay zinciri tanımı ile ilgili metotları içerir.
    /// </summary>
    public class ProcessTypeBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Belirtilen süreçtipi ve onaylayan/ilgili bilgisi değerine ait, bugünün tarihine göre geçerli onay zincirini getirir.
        /// </summary>
        /// <param name="processTypeId">Süreç tipi kimliği</param>
        /// <param name="appScopeValue">Onaylayan/ilgili bilgisi</param>
        /// <returns>Eğer sıfır tane onay zinciri bulunursa "null", birden fazla onay zinciri bulunursa "Exception", tek bir tane bulunursa onu geri döndürür.</returns>
        public ProcessTypeApprovalDTO GetCurrentApprovalDefOfProcess(int processTypeId, string appScopeValue)
        {
            // DateTime.Today has no time part, so chains ending on today still match the EndDate
            // criterion.
            return GetApprovalDefOfProcess(processTypeId, appScopeValue, DateTime.Today);
        }

        /// <summary>
        /// Belirtilen süreçtipi, onaylayan/ilgili bilgisi ve tarih değerindeki, geçerli onay zincirini getirir.
        /// </summary>
        /// <param name="processTypeId">Süreç tipi kimliği</param>
        /// <param name="appScopeValue">Onaylayan/ilgili bilgisi</param>
        /// <param name="date">Tarih</param>
        /// <returns>Eğer "appScopeValue" dolu ise ve aynı tarihte birden fazla tanımlama var ise hata fırlatır; hiç tanımlama yoksa "null" döner.</returns>
        public ProcessTypeApprovalDTO GetApprovalDefOfProcess(int processTypeId, string appScopeValue, DateTime date)
        {
            // Filtreleri belirle
            var filter = new FilterDTO
            {
                Criteria = new NCriteria("ProcessTypeId", NCrType.Equal, processTypeId)
                        & new NCriteria("StartDate", NCrType.LessThanOrEqual, date, false)
                        & new NCriteria("EndDate", NCrType.GreaterThanOrEqual, date, false),
                OrderList = new List<NOrder> { new NOrder("StartDate", NOrderDir.Desc) },
                WithDetails = true
            };

            // A blank or whitespace scope value adds no scope criterion, so chains of every scope
            // value for this process type can match.
            if (!string.IsNullOrWhiteSpace(appScopeValue))
                filter.Criteria &= new NCriteria("AppScopeValue", NCrType.Equal, appScopeValue);

            // Veriyi getir ve yola devam et
            var processTypeApprovalDefList = GetProcessTypeApprovalDefList(filter);

            // No chain covers the date, so callers get null and must check for it.
            if (processTypeApprovalDefList.Count == 0)
                return null;

            // More than one row matching the date is only accepted when no scope value was given.
            // Rows are ordered by StartDate descending, so index 0 is the chain with the latest
            // start. With a scope value set, more than one match has no tie-breaker, so the method
            // throws.
            if (processTypeApprovalDefList.Count > 1)
            {
                // Eğer birden fazla kayıt dönmüş ise, ve o anda "appScopeValue" boş bir değer ise, genel bir onay zinciri yani.
                // Eğer değer bunun dışında bir şey ise, sistem hangisini seçmesi gerektiğini bilemiyor.
                if (string.IsNullOrWhiteSpace(appScopeValue))
                    return processTypeApprovalDefList[0];

                // The message is built from a translated resource with the date in short format.
                throw new Exception(string.Format(NLanguageResource.Translate(LangEmployee.SYSLAN12022), date.ToShortDateString()));
            }

            // Exactly one match.
            return processTypeApprovalDefList[0];
        }
        
        /// <summary>
        /// Veritabanından süreç tiplerini "DTO" tipinde getirir.
        /// </summary>
        public List<ProcessTypeDTO> GetProcessTypeList(FilterDTO filterDTO)
        {
            var resultList = Get<ProcessTypeEntity, ProcessTypeDTO>(filterDTO, typeof(ProcessTypeMapper), false);
            return resultList;
        }

        /// <summary>
        /// Veritabanından süreç tiplerine ait onayı getirir.
        /// </summary>
        public List<ProcessTypeApprovalDTO> GetProcessTypeApprovalDefList(FilterDTO filterDTO)
        {
            var resultList = Get<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>(filterDTO, typeof(ProcessTypeApprovalMapper), false);

            // With details, each row gets its master and steps through two extra lookups, so a
            // result of N rows costs 2N further queries.
            if (filterDTO.WithDetails)
            {
                // One ApprovalDefBusiness serves the whole loop and is disposed after it.
                using (var approvalDefBusiness = new ApprovalDefBusiness())
                {
                    foreach (var processTypeApproval in resultList)
                    {
                        processTypeApproval.AppDefMaster = approvalDefBusiness.GetApprovalDef(processTypeApproval.AppDefMasterId);

                        // WithDetails is passed on so that step-level details are loaded as well.
                        var filter = new FilterDTO
                        {
                            Criteria = new NCriteria("AppDefMasterId", NCrType.Equal, processTypeApproval.AppDefMasterId),
                            WithDetails = filterDTO.WithDetails
                        };

                        // Steps are set on the master loaded just above, so this relies on that
                        // lookup returning an object.
                        processTypeApproval.AppDefMaster.Steps = approvalDefBusiness.GetApprovalDefStepList(filter);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// VT'den süreç tiplerini sayfalı olarak, "DTO" tipinde getirir.
        /// </summary>
        public PageOf<ProcessTypeDTO> GetProcessTypes(FilterDTO filterDTO)
        {
            return GetPageOf<ProcessTypeEntity, ProcessTypeDTO>(filterDTO, typeof(ProcessTypeMapper));
        }

        /// <summary>
        /// VT'den süreç tiplerine ait bilgileri sayfalı olarak, "DTO" tipinde getirir.
        /// </summary>
        public PageOf<ProcessTypeApprovalDTO> GetProcessTypeApprovalDefs(FilterDTO filterDTO)
        {
            return GetPageOf<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>(filterDTO, typeof(ProcessTypeApprovalMapper));
        }

        /// <summary>
        /// Verilen süreç tipi id'sine sahip süreç tipini geri döndürür.
        /// </summary>
        public ProcessTypeDTO GetProcessType(int id)
        {
            return GetById<ProcessTypeEntity, ProcessTypeDTO>(id);
        }

        public ProcessTypeDTO GetProcessTypeByCode(string code)
        {
            return GetByCode<ProcessTypeEntity, ProcessTypeDTO>(code);
        }

        /// <summary>
        /// Süreç tipi bilgilerini günceller.
        /// </summary>
        public void EditProcessType(ProcessTypeDTO dto)
        {
            var entity = GenericMapper<ProcessTypeEntity, ProcessTypeDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Onay tayınlaraını ekler.
        /// </summary>
        public void AddProcessTypeApprovalDef(ProcessTypeApprovalDTO dto)
        {
            var entity = ProcessTypeApprovalMapper.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Onay tanımlarını günceller.
        /// </summary>
        public void EditProcessTypeApprovalDef(ProcessTypeApprovalDTO dto)
        {
            // An id of zero means the chain is referenced only by code. The id is resolved from
            // dto.AppDefMaster.Code, so AppDefMaster must be set here.
            if (dto.AppDefMasterId == 0)
            {
                using (var approvalDefBusiness = new ApprovalDefBusiness())
                {
                    var appDef = approvalDefBusiness.GetAppDefByCode(dto.AppDefMaster.Code);
                    // Both the foreign key and the nested master's id are set, so the mapped
                    // entity carries the same id either way.
                    dto.AppDefMasterId = appDef.Id;
                    dto.AppDefMaster.Id = appDef.Id;
                }
            }

            var entity = GenericMapper<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        public ProcessTypeApprovalDTO GetProcessTypeApprovalDef(int id)
        {
            var result = GetById<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>(id);

            // Only the master is attached here. Its steps are not loaded, unlike the WithDetails
            // path of GetProcessTypeApprovalDefList.
            using (var approvalDefBusiness = new ApprovalDefBusiness())
            {
                var masRes = approvalDefBusiness.GetApprovalDef(result.AppDefMasterId);
                result.AppDefMaster = masRes;
            }

            return result;
        }

        /// <summary>
        /// Onay tanımlamasını siler.
        /// </summary>
        public void DeleteProcessTypeApprovalDef(int id)
        {
            DeleteById<ProcessTypeApprovalEntity>(id);
        }
    }
}
