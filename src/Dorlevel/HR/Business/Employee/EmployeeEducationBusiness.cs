/*
 * Pages employee-education records read through an aliased filter and turns each one into a DTO
 * whose Educator text lists the educator descriptions, separated by " - ". Those educators come
 * from the linked real education when one is set, and otherwise from the planned education's code.
 * The page total is estimated from how many rows came back, with no count query. A second path
 * copies dates and duration from a real education onto every employee education that points to it,
 * and saves each one.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Education;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Business.Employee
{
    public class EmployeeEducationBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Dynamik alias lı filtrede çalışan eğitimi sayfalaması
        /// </summary>
        /// <param name="nCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static PageOf<EmployeeEducationDTO> GetEmpEduItems(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            // The DAO returns only the requested page, and SetPageOfEntity turns it into DTOs and
            // a PageOf.
            return SetPageOfEntity(BaseDAO.GetEntitiesByFilterAlias<EmployeeEducationEntity>(nCriteria, page, pageSize, list), page, pageSize);
        }

        /// <summary>
        /// art arda sayfalama işlemi için metod
        /// Aynı colomner ile gelen filtrelerde en çok 30 sayfo şeklinde çalışyordu.
        /// Bu metod sayfalamayı doğru bir şekilde yapmayı sağlıyor.
        /// </summary>
        /// <param name="pageOf"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        #region SetPageOfEntity
        private static PageOf<EmployeeEducationDTO> SetPageOfEntity(List<EmployeeEducationEntity> pageOf, int page, int pageSize)
        {
            // Each entity is mapped to a DTO, given its educator text, and added in the order it
            // was read.
            IList<EmployeeEducationDTO> ethepageOef = new List<EmployeeEducationDTO>();

            foreach (var item in pageOf)
            {
                var eduDto = item.InjectFrom<EmployeeEducationDTO>();

                // Null and 0 both count as having no real education, so either one falls back to
                // the planned education's educators.
                if (eduDto.RealEducationId != null && eduDto.RealEducationId != 0)
                {
                    if (eduDto.RealEducationId != null)
                    {
                        // Here the numeric id is turned into a string to compare with
                        // EducationCode. This runs one query for each row on the page.
                        foreach (EducationRealEducatorEntity educator in BaseDAO.GetByExpression<EducationRealEducatorEntity>(i => i.EducationCode == eduDto.RealEducationId.ToString(), 0))
                        {
                            // Each description is followed by " - ", so the text always ends with
                            // one extra separator.
                            eduDto.Educator += educator.Educator.Description + " - ";
                        }
                    }

                }
                else
                {
                    // A missing education or a blank code leaves Educator without any educator
                    // names.
                    if (eduDto.Education != null && !string.IsNullOrWhiteSpace(eduDto.Education.Code))
                    {
                        foreach (EducationEducatorEntity educator in BaseDAO.GetByExpression<EducationEducatorEntity>(i => i.EducationCode == eduDto.Education.Code, 0))
                        {
                            eduDto.Educator += educator.Educator.Description + " - ";
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(eduDto.Educator))
                {
                    // This cuts the last three characters, the trailing " - ": "A - B - " becomes
                    // "A - B".
                    eduDto.Educator = eduDto.Educator.Remove(eduDto.Educator.Length - 3);
                }

                ethepageOef.Add(eduDto);
            }

            // Page is 1-based. A short page is the last one: page 3, size 10, 4 rows gives 20 + 4
            // = 24. A full page reports page*size+1, for example 31, which signals that another
            // page exists. When the last page is exactly full, the next request returns 0 rows and
            // the total settles at (page-1)*size.
            return new PageOf<EmployeeEducationDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = ethepageOef,
                PageSize = pageSize
            };
        }
        #endregion SetPageOfEntity

        public void UpdateEmployeeEducationsFromEducationReal(EducationRealEntity educationReal)
        {
            // This matches every employee education whose RealEducationId equals the real
            // education's Code read as an int, so it needs a numeric Code.
            var employeeEducations = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == Convert.ToInt32(educationReal.Code), 0);
            foreach (var item in employeeEducations)
            {
                MapEducationRealToEmployeeEducation(educationReal, item);

                // Each record is mapped and then updated with its own Update call.
                BaseDAO.Update(item);
            }
        }

        private void MapEducationRealToEmployeeEducation(EducationRealEntity educationReal, EmployeeEducationEntity employeeEducation)
        {
            employeeEducation.EducationDate = educationReal.RealBeginDate;
            employeeEducation.EndEducationDate = educationReal.RealEndDate;
            employeeEducation.Duration = educationReal.Duration;

            // The enum members are matched by name. Any other DurationType value leaves the
            // employee education's previous DurationType as it was.
            switch (educationReal.DurationType)
            {
                case DayHourDurationTypeEnum.Day:
                    employeeEducation.DurationType = MonthDayHourDurationTypeEnum.Day;
                    break;
                case DayHourDurationTypeEnum.Hour:
                    employeeEducation.DurationType = MonthDayHourDurationTypeEnum.Hour;
                    break;
                case DayHourDurationTypeEnum.Minute:
                    employeeEducation.DurationType = MonthDayHourDurationTypeEnum.Minute;
                    break;
            }
        }
    }
}
