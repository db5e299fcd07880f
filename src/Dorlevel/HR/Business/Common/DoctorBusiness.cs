/*
 * Manages doctor records: paged listing, lookup by id, add, edit, delete, duplicate checks, and
 * the link between a doctor and a local SSO user. GetDoctorList fetches one page of entities, and
 * SetPageOfEntity maps them to DTOs, filling each SsoUserName from the user list built by
 * GetLocalUserSelectList. GetSelectedSsoUserIndex finds a doctor's user within that same list, so
 * both depend on the user list having the same contents and order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Extensions;
using Dorlevel.HR.Lib.Rights;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Common
{
    public class DoctorBusiness : HrBaseBusiness
    {
        #region Methods

        public PageOf<DoctorDTO> GetDoctorList(FilterDTO filterDTO)
        {
            var doctors = BaseDAO.GetEntitiesByFilterAlias<DoctorEntity>(filterDTO.Criteria, filterDTO.PageNo,
                filterDTO.PageSize, filterDTO.OrderList);
            return SetPageOfEntity(doctors, filterDTO.PageNo, filterDTO.PageSize);
        }

        public DoctorDTO GetDoctorById(int id)
        {
            return GetById<DoctorEntity, DoctorDTO>(id);
        }

        public void AddDoctor(DoctorDTO dto)
        {
            var doctor = dto.InjectFrom<DoctorEntity>();
            BaseDAO.Save(doctor);
        }

        public void DeleteDoctor(int id)
        {
            DeleteById<DoctorEntity>(id);
        }

        public void EditDoctor(DoctorDTO dto)
        {
            var doctor = dto.InjectFrom<DoctorEntity>();

            // A user id of 0 is stored as null, so choosing "no user" clears the link instead of
            // saving 0; AddDoctor saves the injected value unchanged.
            doctor.SsoUserId = dto.SsoUserId == 0 ? null : dto.SsoUserId;
            
            BaseDAO.Update(doctor);
        }

        public PageOf<DoctorDTO> SetPageOfEntity(List<DoctorEntity> pageOf, int page, int pageSize)
        {
            var items = new List<DoctorDTO>();
            // The user list is built once per page and reused for every doctor in the loop below.
            var localUserList = GetLocalUserSelectList();
            foreach (var item in pageOf)
            {
                var doctor = item.InjectFrom<DoctorDTO>();

                if (doctor.SsoUserId > 0 && localUserList.Count() > 0)
                {
                    // SelectList item values are strings, so the numeric id is converted before
                    // comparing; an id with no matching user leaves SsoUserName unset.
                    var localUser = localUserList.FirstOrDefault(i => i.Value == doctor.SsoUserId.ToString());
                    if (localUser != null)
                        doctor.SsoUserName = localUser.Text;
                }

                items.Add(doctor);
            }

            return new PageOf<DoctorDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = items,
                PageSize = pageSize
            };
        }

        public PageOf<DoctorDTO> GetPageOfDoctors(string keyword = "", FilterDTO filter = null)
        {
            if (filter == null)
                filter = new FilterDTO();

            // The keyword is matched against these five columns.
            return GetPageOfByFilter<DoctorEntity, DoctorDTO>
                (filter, keyword, new[] { "Id", "Code", "Name", "Surname", "IdentityNo" });
        }

        public bool IsAlreadyExist(DoctorDTO dto)
        {
            var entity = dto.InjectFrom<DoctorEntity>();

            // The record's own Id is excluded, so saving an edited doctor does not count itself as
            // a duplicate identity number.
            return BaseDAO.Count<DoctorEntity>(t => t.Id != dto.Id && t.IdentityNo == entity.IdentityNo) > 0;
        }

        public bool IsDoctorExistWithSsoUserId(int ssoUserId, int? id = null)
        {
            // A null or 0 id searches every doctor; any other id excludes that doctor from the
            // match.
            if (id != null && id != 0)
            {
                return BaseDAO.GetByExpression<DoctorEntity>(i => i.SsoUserId == ssoUserId && i.Id != id).Count > 0;
            }
            else
            {
                return BaseDAO.GetByExpression<DoctorEntity>(i => i.SsoUserId == ssoUserId).Count > 0;
            }
        }

        public SelectList GetLocalUserSelectList()
        {
            // Only the first application result is used; with none, the select list is empty.
            var appAuthInfoDTO = RightsManager.GetAppLocalUsers(ProductConf.IsDorlevel ? 2 : 20)
                .FirstOrDefault();

            var kullanpDTOs = new List<KullanpDTO>();
            if (appAuthInfoDTO != null)
            {
                // Users are matched on the current company id with a fixed suffix appended.
                var company = LogonDetail.Current.CompanyId + "RCNIK";
                kullanpDTOs = appAuthInfoDTO.KullanpDTOs.Where(i => i.SsoUserId != 0 && i.Company == company
                        && (i.NameSurname != null || i.UserName != null)).OrderBy(i => i.UserName).ToList();
            }
            // Each option's value is SsoUserId and its text is UserName, sorted by UserName.
            return new SelectList(kullanpDTOs, "SsoUserId", "UserName");
        }

        public int GetSelectedSsoUserIndex(DoctorDTO dto, SelectList list)
        {
            // Stays -1 when the doctor has no user or the user is not in the list.
            var selectedIndex = -1;
            if (dto.SsoUserId != null && dto.SsoUserId != 0)
            {
                var indexOf = 0;
                // list.Items is the list's source collection cast to KullanpDTO, so the list must
                // be built from KullanpDTO items, as GetLocalUserSelectList does.
                foreach (KullanpDTO item in list.Items)
                {
                    if (dto.SsoUserId == item.SsoUserId)
                    {
                        selectedIndex = indexOf;
                        break;
                    }
                    indexOf++;
                }
            }

            return selectedIndex;
        }
        #endregion Methods
    }
}
