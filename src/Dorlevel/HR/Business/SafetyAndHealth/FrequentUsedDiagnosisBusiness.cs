/*
 * Adds frequently used diagnoses to the same partial class, paging them by the caller's criteria
 * and mapping each entity to its DTO. The total is derived the same way as for the full diagnosis
 * list, from the page size and the number of rows returned.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
	public partial class AllDiagnosisBusiness
	{
        public PageOf<EPrescriptionFrequentUsedDiagnosisDTO> GetFrequentUsedDiagnosisList(FilterDTO filterDTO)
        {
            return setPageOfEntity(BaseDAO.GetEntitiesByFilterAlias<EPrescriptionFrequentUsedDiagnosisEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList), filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// This overload is chosen by its entity list type; a full page of 10 on page 1 yields a
        /// total of 11, and 7 rows yield 7.
        /// </summary>
        private static PageOf<EPrescriptionFrequentUsedDiagnosisDTO> setPageOfEntity(List<EPrescriptionFrequentUsedDiagnosisEntity> pageOf, int page, int pageSize)
        {
            List<EPrescriptionFrequentUsedDiagnosisDTO> lst = new List<EPrescriptionFrequentUsedDiagnosisDTO>();
            foreach (var item in pageOf)
            {
                lst.Add(GenericMapper<EPrescriptionFrequentUsedDiagnosisEntity, EPrescriptionFrequentUsedDiagnosisDTO>.GetDto(item));
            }
            return new PageOf<EPrescriptionFrequentUsedDiagnosisDTO>
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = lst,
                PageSize = pageSize
            };
        }
	}
}
