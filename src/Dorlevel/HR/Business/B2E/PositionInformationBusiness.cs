/*
 * Builds position data for the logged-in employee and lists the competences of a position.
 * GetPositionInformationDTO finds the employee's open position history record, loads that position
 * and copies its name, code and job description into a DTO. The GetCompetenceList overloads map
 * every competence row of a given position code to DTOs, either all at once or sliced into one
 * page in memory.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.B2E
{
    public class PositionInformationBusiness : HrBaseBusiness
    {
        public static PositionInformationDTO GetPositionInformationDTO()
        {
            // Fields start empty so callers get non-null values when the employee has no current
            // position; PositionCompetence stays an empty list here.
            var pidto = new PositionInformationDTO()
            {
                JobDescription = string.Empty,
                PositionName = string.Empty,
                PositionCode = string.Empty,
                PositionCompetence = new List<PositionCompetenceDTO>()
            };
            // A null EndDate marks the record still in effect; the cast expects the logon user
            // info to be an HRUserPEntity.
            var emPos = BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.EmployeeId == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId && i.EndDate == null);
            if (emPos.Count > 0)
            {
                // If several open records match, the first one the query returns is used.
                var empo = emPos.First();
                if (!string.IsNullOrEmpty(empo.PositionCode))
                {
                    var po = BaseDAO.Get<PositionEntity>(empo.PositionCode);
                    // The translated fallback appears only when the position exists but has no
                    // name; without a position code the name stays empty.
                    pidto.PositionName = !string.IsNullOrEmpty(po.Name) ? po.Name : NLanguageResource.Translate(LangEmployee.No_position_found);
                    pidto.JobDescription = !string.IsNullOrEmpty(po.JobDescription) ? po.JobDescription : string.Empty;
                    pidto.PositionCode = !string.IsNullOrEmpty(po.Code) ? po.Code : string.Empty;
                }
            }
            return pidto;
        }

        public static PageOf<PositionCompetenceDTO> GetCompetenceList(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, string code)
        {
            IList<PositionCompetenceDTO> dtos = new List<PositionCompetenceDTO>();
            foreach (var entity in BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == code))
            {
                dtos.Add(Injector.InjectFrom<PositionCompetenceDTO>(entity, false));
            }
            // Total counts all matching rows; page is 1-based, so page 2 with pageSize 10 skips 10
            // rows and takes the next 10.
            return new PageOf<PositionCompetenceDTO>
            {
                Total = dtos.Count,
                PageNumber = page,
                PageOfResults = dtos.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                PageSize = pageSize
            };
        }


        /// <summary>
        /// Same mapping as the paged overload, returning every row unpaged.
        /// </summary>
        public static List<PositionCompetenceDTO> GetCompetenceList(string code)
        {
            var dtos = new List<PositionCompetenceDTO>();
            foreach (var entity in BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == code))
            {
                dtos.Add(Injector.InjectFrom<PositionCompetenceDTO>(entity, false));
            }
            return dtos;
        }
    }
}
