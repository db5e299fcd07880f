/*
 * Pages the full diagnosis list for electronic prescriptions, either from a caller's criteria
 * through the base data access or by keyword search through the base filter helper. The class is
 * partial and shares its base access with the frequently used diagnosis methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
	public partial class AllDiagnosisBusiness: HrBaseBusiness
	{

        public PageOf<EPrescriptionAllDiagnosisDTO> GetAllDiagnosisList(FilterDTO filterDTO)
        {
            return setPageOfEntity(BaseDAO.GetEntitiesByFilterAlias<EPrescriptionAllDiagnosisEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList), filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Total is worked out from the page alone, with no count query: a short page gives the
        /// exact total, and a full page gives one more than the rows seen so far. For example, page
        /// 3 of size 10 with 4 rows gives (2*10)+4 = 24, while a full page 2 gives (2*10)+1 = 21,
        /// so a further page still appears to exist.
        /// </summary>
        private static PageOf<EPrescriptionAllDiagnosisDTO> setPageOfEntity(List<EPrescriptionAllDiagnosisEntity> pageOf, int page, int pageSize)
        {
            List<EPrescriptionAllDiagnosisDTO> lst = new List<EPrescriptionAllDiagnosisDTO>();
            foreach (var item in pageOf)
            {
                lst.Add(GenericMapper<EPrescriptionAllDiagnosisEntity, EPrescriptionAllDiagnosisDTO>.GetDto(item));
            }
            return new PageOf<EPrescriptionAllDiagnosisDTO>
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = lst,
                PageSize = pageSize
            };
        }

        #region Filter Methods

        public PageOf<EPrescriptionAllDiagnosisDTO> GetPageOfAllDiagnosis(string keyword = "", FilterDTO filter = null)
        {
            // With no filter, the search falls back to the first page of ten, matching the keyword
            // at the start of Id, Code or Name.
            if (filter == null)
                filter = new FilterDTO()
                {
                    PageNo = 1,
                    PageSize = 10,
                    First = false,
                    Last = false,
                    WithCount = false,
                    KeywordMatchMode = MatchMode.Start
                };
            return GetPageOfByFilter<EPrescriptionAllDiagnosisEntity, EPrescriptionAllDiagnosisDTO>(filter, keyword, new[] { "Id", "Code", "Name" });
        }

        #endregion Filter Methods
    }
}
