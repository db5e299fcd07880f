/*
 * Reads medicine records in pages and maps each entity to its DTO. GetAllMedicineList and
 * GetFrequentUsedMedicineList pass the caller's criteria, page, page size and ordering straight to
 * BaseDAO, then wrap the rows with the matching setPageOfEntity overload. That overload fills a
 * PageOf without running a count query. GetPageOfAllMedicines instead goes through the inherited
 * GetPageOfByFilter with a keyword and an active-only criterion, supplying a default first page of
 * ten when no filter is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Business.Base;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    public class AllMedicinesBusiness : HrBaseBusiness
    {
        public PageOf<EPrescriptionAllMedicinesDTO> GetAllMedicineList(FilterDTO filterDTO)
        {
            // The DAO returns only the requested page, so pageOf holds at most PageSize rows, and
            // setPageOfEntity works out Total from that count.
            List<EPrescriptionAllMedicinesEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<EPrescriptionAllMedicinesEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Total is exact only when a short page shows the end was reached; a full page reports one
        /// more than the rows seen so far, so more pages look available. Example: page 3, size 10,
        /// 4 rows gives 2*10+4 = 24; 10 rows gives 3*10+1 = 31.
        /// </summary>
        private static PageOf<EPrescriptionAllMedicinesDTO> setPageOfEntity(List<EPrescriptionAllMedicinesEntity> pageOf, int page, int pageSize)
        {
            List<EPrescriptionAllMedicinesDTO> lst = new List<EPrescriptionAllMedicinesDTO>();

            foreach (var item in pageOf)
            {
                lst.Add(GenericMapper<EPrescriptionAllMedicinesEntity, EPrescriptionAllMedicinesDTO>.GetDto(item));
            }

            return new PageOf<EPrescriptionAllMedicinesDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = lst,
                PageSize = pageSize
            };
        }

        public PageOf<EPrescriptionAllMedicinesDTO> GetPageOfAllMedicines(string keyword = "", FilterDTO filter = null)
        {
            // A null filter becomes page 1 of size 10 with count skipped and MatchMode.End for the
            // keyword match.
            if (filter == null)
            {
                filter = new FilterDTO
                {
                    PageNo = 1,
                    PageSize = 10,
                    First = false,
                    Last = false,
                    WithCount = false,
                    KeywordMatchMode = MatchMode.End
                };
            }

            // Only rows flagged Active == Yes are returned, whatever the keyword.
            Expression<Func<EPrescriptionAllMedicinesEntity, bool>> criteria = c => c.Active == Dorlevel.HR.Entity.YesNoEnum.Yes;

            // The keyword is passed together with the Id, Code and Name field names, and the
            // active criterion is passed alongside it.
            return GetPageOfByFilter<EPrescriptionAllMedicinesEntity, EPrescriptionAllMedicinesDTO>(filter, keyword,
                new string[] {"Id", "Code", "Name"}, criteria);
        }

        public PageOf<EPrescriptionFrequentUsedMedicinesDTO> GetFrequentUsedMedicineList(FilterDTO filterDTO)
        {
            List<EPrescriptionFrequentUsedMedicinesEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<EPrescriptionFrequentUsedMedicinesEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return setPageOfEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }

        /// <summary>
        /// Same paging and Total estimate as the all-medicines overload, chosen by the element type
        /// of the list passed in.
        /// </summary>
        public static PageOf<EPrescriptionFrequentUsedMedicinesDTO> setPageOfEntity(List<EPrescriptionFrequentUsedMedicinesEntity> pageOf, int page, int pageSize)
        {
            List<EPrescriptionFrequentUsedMedicinesDTO> lst = new List<EPrescriptionFrequentUsedMedicinesDTO>();

            foreach (var item in pageOf)
            {
                lst.Add(GenericMapper<EPrescriptionFrequentUsedMedicinesEntity, EPrescriptionFrequentUsedMedicinesDTO>.GetDto(item));
            }

            return new PageOf<EPrescriptionFrequentUsedMedicinesDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = lst,
                PageSize = pageSize
            };
        }

    }
}
