/*
 * Builds the data for the printed view of one held education and the search pages used by its
 * selection screens. GetGeneralInfo loads the held-education record by id, copies its dates and
 * times, and joins the names of its educators and locations into comma-separated strings.
 * GetAttendants maps every employee linked to that education into a printing DTO. The two paging
 * methods wrap the base class's keyword and filter search.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.HR.Business.Report;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Entity.Calculation;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.Education
{
    public class EducationRealBiz : HrBaseBusiness
    {
        // the real education's code carries no year prefix in this release (EmployeeEducationBusiness matches the educators by the code alone)
        private readonly string systemActiveYear = string.Empty;

        #region printing
        /// <summary>
        /// Text fields pass through ConvertToTurkish before being returned, and the two name lists
        /// are filled by separate queries keyed on the education code rather than on the entity's
        /// own collections.
        /// </summary>
        public EducationGeneralInfoDTO GetGeneralInfo(string educationRealId)
        {
            EducationGeneralInfoDTO generalInfo = new EducationGeneralInfoDTO();
            var realEntity = BaseDAO.Get<EducationRealEntity>(educationRealId);
            generalInfo.Name = realEntity.Education.Name.ConvertToTurkish();
            generalInfo.EducationPurpose = realEntity.EducationScope.ConvertToTurkish();
            generalInfo.RealBeginDate = realEntity.RealBeginDate;
            // A null time prints as an empty string, and a set time prints as 24-hour hours and
            // minutes, e.g. 14:05.
            generalInfo.RealStartTime = realEntity.RealStartTime == null ? string.Empty : realEntity.RealStartTime.Value.ToString("HH:mm");
            generalInfo.RealEndDate = realEntity.RealEndDate;
            generalInfo.RealEndTime = realEntity.RealEndTime == null ? string.Empty : realEntity.RealEndTime.Value.ToString("HH:mm");
            // Duration and its unit are joined with one space, e.g. 3 and a unit of days become "3
            // days" before conversion.
            generalInfo.DurationDesc = (realEntity.Duration.ToString() + " " + realEntity.DurationType).ConvertToTurkish();
            generalInfo.EducatorsName = "";
            generalInfo.RealizationOrderNo = realEntity.RealizationOrderNo;
            var educators = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<EducationRealEducatorEntity>(i => i.EducationCode == systemActiveYear.ToString() + educationRealId.ToString(), 0);
            foreach (var educator in educators)
            {
                // Each name is followed by ", ", so the separator is also left after the last one;
                // two educators A and B give "A, B, ", and no educators leave the empty string.
                generalInfo.EducatorsName += educator.Educator.showName + ", ";
            }
            generalInfo.EducatorsName = generalInfo.EducatorsName.ConvertToTurkish();
            generalInfo.LocationsName = "";
            var locations = BaseDAO.GetByExpression<EducationRealLocationEntity>(i => i.EducationCode == systemActiveYear.ToString() + educationRealId.ToString(), 0);
            foreach (var location in locations)
            {
                generalInfo.LocationsName += location.Location.Name + ", ";
            }
            generalInfo.LocationsName = generalInfo.LocationsName.ConvertToTurkish();
            return generalInfo;

        }

        public IList<EmployeePrintingDTO> GetAttendants(int educationRealId)
        {
            var attendants = new List<EmployeePrintingDTO>();
            // Every employee-education row whose RealEducationId matches is included, so an
            // education with no rows returns an empty list.
            var empEducations = BaseDAO.GetByExpression<EmployeeEducationEntity>(i => i.RealEducationId == educationRealId, 0);
            foreach (var item in empEducations)
            {
                attendants.Add(Dorlevel.HR.Business.Employee.EmployeeMapper.EntityToEmpPrintingDto(item.Employee));
            }
            return attendants;
        }
        #endregion
        #region tdm

        public PageOf<EducationRealDTO> GetEducationRealDto(string keyword = null)
        {
            // Uses a default FilterDTO, so page number and size come from its defaults rather than
            // from the caller.
            return GetPageOfByKeyword<EducationRealEntity, EducationRealDTO>(new FilterDTO(), keyword);
        }
        /// <summary>
        /// Eğitim planlarını arama değerine göre sayfalı getirir.
        /// </summary>
        /// <param name="keyword">Girilen Arama Değeri</param>
        /// <returns></returns>
        public PageOf<EducationPlanDTO> GetEducationPlanDto(string keyword = null)
        {
            FilterDTO filterDTO = new FilterDTO()
            {
                PageNo = 1,
                PageSize = 10,
            };
            // The keyword is matched only against Code, Name and Definition, and only the first
            // page of ten results is returned.
            PageOf<EducationPlanDTO> educations = GetPageOfByFilter<EducationPlanEntity, EducationPlanDTO>(filterDTO, keyword, new[] { "Code", "Name", "Definition" });
            foreach (var item in educations.PageOfResults)
            {
                // The display text is the name in brackets followed by the definition, e.g. Name
                // "Safety" and Definition "Basic" give "[Safety] Basic".
                item.setDescription("[" + item.Name + "] " + item.Definition);
            }
            return educations;
        }
        #endregion
    }
}
