/*
 * Turns stored CC/BCC recipient rules for mail templates into employee email addresses, and saves,
 * updates, lists and deletes those rules. A rule row (CcBccInfoEntity) holds a role, and the
 * OrgItem and Employee roles also have a child row (an org item or a detail) that Save and Update
 * write inside the same persister commit. When a mail is built, AddCcBcc or AddCcBccToNotifyDto
 * loads the rules for a type and template id. It then loads the subject employee's org history
 * into the shared _empOrgHistory field and calls GetAssigneeList for each rule to get employee
 * ids, which are then turned into work emails. GetEmpOrgHistory must run before GetAssigneeList or
 * the GetOrgItem* helpers, because they read that field instead of taking the history as an
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using System.Linq.Expressions;
using System.Net.Mail;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Organization;

namespace Dorlevel.HR.Business.Mail
{
    /// <summary>
    /// The instance keeps one employee's org history between calls, so each mail-building path
    /// reloads it for its own employee before resolving recipients.
    /// </summary>
    public class CcBccBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Org history rows of the employee the current mail is about, or null before
        /// GetEmpOrgHistory runs. Each row is one place in the organization, so an employee with
        /// several rows gives several candidate supervisors and org codes.
        /// </summary>
        private List<OrgHistoryDTO> _empOrgHistory;

        /// <summary>
        /// Replaces the shared history with the rows for employeeId, using a new EmployeeBusiness
        /// that is disposed after the single lookup.
        /// </summary>
        private void GetEmpOrgHistory(int employeeId)
        {
            using (EmployeeBusiness employeeBusiness = new EmployeeBusiness())
            {
                _empOrgHistory = employeeBusiness.GetEmpOrgHistory(employeeId);
            }
        }
        /// <summary>
        /// Main region codes used to filter the org item search. If UseEmpMainRegion is set, each
        /// history row with a main region adds its code, so rows in regions "A" and "A" give
        /// ["A","A"] (duplicates are kept). Otherwise the rule's own main region code is used, but
        /// only when it is not blank. A set flag with null or empty history gives an empty list.
        /// </summary>
        private List<string> GetOrgItemMainRegions(CcBccOrgItemDTO orgItem)
        {
            List<string> list = new List<string>();
            if (orgItem.UseEmpMainRegion)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.MainRegion != null)
                        {
                            list.Add(item.MainRegion.Code);
                        }
                    }
                }
            }
            else
            {
                if (orgItem.MainRegion != null && !string.IsNullOrWhiteSpace(orgItem.MainRegion.Code) && orgItem.MainRegion != null)
                {
                    list.Add(orgItem.MainRegion.Code);
                }
            }
            return list;
        }

        /// <summary>
        /// Same selection as for main regions, applied to sub regions and the UseEmpSubRegion flag.
        /// </summary>
        private List<string> GetOrgItemSubRegions(CcBccOrgItemDTO orgItem)
        {
            List<string> list = new List<string>();
            if (orgItem.UseEmpSubRegion)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.SubRegion != null)
                        {
                            list.Add(item.SubRegion.Code);
                        }
                    }
                }
            }
            else
            {
                if (orgItem.SubRegion != null && !string.IsNullOrWhiteSpace(orgItem.SubRegion.Code) && orgItem.SubRegion != null)
                {
                    list.Add(orgItem.SubRegion.Code);
                }
            }
            return list;
        }
        /// <summary>
        /// Same selection as for main regions, applied to org sections and the UseEmpSection flag.
        /// </summary>
        private List<string> GetOrgItemSections(CcBccOrgItemDTO orgItem)
        {
            List<string> list = new List<string>();
            if (orgItem.UseEmpSection)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgSection != null)
                        {
                            list.Add(item.OrgSection.Code);
                        }
                    }
                }
            }
            else
            {
                if (orgItem.OrgSection != null && !string.IsNullOrWhiteSpace(orgItem.OrgSection.Code) && orgItem.OrgSection != null)
                {
                    list.Add(orgItem.OrgSection.Code);
                }
            }
            return list;
        }

        /// <summary>
        /// Same selection as for main regions, applied to org departments and the UseEmpDepartment
        /// flag.
        /// </summary>
        private List<string> GetOrgItemDepartments(CcBccOrgItemDTO orgItem)
        {
            List<string> list = new List<string>();
            if (orgItem.UseEmpDepartment)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgDepartment != null)
                        {
                            list.Add(item.OrgDepartment.Code);
                        }
                    }
                }
            }
            else
            {
                if (orgItem.OrgDepartment != null && !string.IsNullOrWhiteSpace(orgItem.OrgDepartment.Code) && orgItem.OrgDepartment != null)
                {
                    list.Add(orgItem.OrgDepartment.Code);
                }
            }
            return list;
        }

        /// <summary>
        /// Same selection as for main regions, applied to org units and the UseEmpUnit flag.
        /// </summary>
        private List<string> GetOrgItemUnits(CcBccOrgItemDTO orgItem)
        {
            List<string> list = new List<string>();
            if (orgItem.UseEmpUnit)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgUnit != null)
                        {
                            list.Add(item.OrgUnit.Code);
                        }
                    }
                }
            }
            else
            {
                if (orgItem.OrgUnit != null && !string.IsNullOrWhiteSpace(orgItem.OrgUnit.Code) && orgItem.OrgUnit != null)
                {
                    list.Add(orgItem.OrgUnit.Code);
                }
            }
            return list;
        }
        /// <summary>
        /// Turns a rule's role into a list of employee ids. The supervisor roles and OrgItem read
        /// _empOrgHistory, so GetEmpOrgHistory must run first. ccBccId is read by the OrgItem and
        /// Employee roles, whose extra data is stored under that rule id. Ids may repeat, and a
        /// role matching no branch returns an empty list.
        /// </summary>
        public List<int> GetAssigneeList(MailRoleEnum role, Int32 ccBccId)
        {
            List<int> employeeList = new List<int>();

            // One id per history row that has a supervisor code, so an employee in two positions
            // may get two supervisors. Null or empty history gives no ids.
            if (role == MailRoleEnum.Supervisor)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.SupervisorInfoCode.HasValue)
                        {
                            employeeList.Add(item.SupervisorInfoCode.Value);
                        }
                    }
                }
            }

            else if (role == MailRoleEnum.SecondSupervisor)
            {
                // Collects the second supervisor code of each history row that has one.
                foreach (var item in _empOrgHistory)
                {
                    if (item.SecondSupervisorCode.HasValue)
                    {
                        employeeList.Add(item.SecondSupervisorCode.Value);
                    }
                }
            }
            else if (role == MailRoleEnum.UpperSupervisor)
            {
                // For a row with a master id, this walks manager links up two levels: the row's
                // master, then the master named by its ManagerId, then that master's ManagerId. It
                // collects the employees who currently hold a position there. A row with no master
                // falls back to supervisor codes, taking the supervisor's own supervisors. For
                // example, if E reports to S and S reports to U, then U is added.
                foreach (var item in _empOrgHistory)
                {
                    if (item.MasterId.HasValue)
                    {
                        OrganizationMasterEntity masterEntity = BaseDAO.Get<OrganizationMasterEntity>(item.MasterId.Value);
                        OrganizationMasterEntity parentMasterEntity = BaseDAO.Get<OrganizationMasterEntity>(masterEntity.ManagerId);

                        // An EndDate of null keeps only positions still held, so former holders of
                        // the position get no mail.
                        IList<PositionHistoryAllSummaryEntity> poHisList = BaseDAO.GetByExpression<PositionHistoryAllSummaryEntity>(i => i.MasterId == parentMasterEntity.ManagerId && i.EndDate == null);
                        foreach (PositionHistoryAllSummaryEntity item2 in poHisList)
                        {
                            if (item2.EmployeeId.HasValue)
                            {
                                employeeList.Add(item2.EmployeeId.Value);
                            }
                        }
                    }
                    else if (item.SupervisorInfoCode.HasValue)
                    {
                        // Fallback path: loads the direct supervisor's history and adds each
                        // supervisor listed there, which gives the employee's supervisor's
                        // supervisor.
                        int supervisorInfoCode = item.SupervisorInfoCode.Value;
                        using (EmployeeBusiness employeeBusiness = new EmployeeBusiness())
                        {
                            List<OrgHistoryDTO> empOrgHistory = employeeBusiness.GetEmpOrgHistory(supervisorInfoCode);
                            if (empOrgHistory != null && empOrgHistory.Count > 0)
                            {
                                foreach (var item2 in empOrgHistory)
                                {
                                    if (item2.SupervisorInfoCode.HasValue)
                                    {
                                        employeeList.Add(item2.SupervisorInfoCode.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (role == MailRoleEnum.ThirdUpperSupervisor)
            {
                // Same two-level master walk as UpperSupervisor, but this collects the supervisor
                // codes of the position holders found there instead of their employee ids, which
                // goes one level higher. The fallback follows supervisor codes three times. For
                // example, with E→S→U→T, T is added.
                foreach (var item in _empOrgHistory)
                {
                    if (item.MasterId.HasValue)
                    {
                        OrganizationMasterEntity masterEntity = BaseDAO.Get<OrganizationMasterEntity>(item.MasterId.Value);
                        OrganizationMasterEntity parentMasterEntity = BaseDAO.Get<OrganizationMasterEntity>(masterEntity.ManagerId);

                        IList<PositionHistoryAllSummaryEntity> poHisList = BaseDAO.GetByExpression<PositionHistoryAllSummaryEntity>(i => i.MasterId == parentMasterEntity.ManagerId && i.EndDate == null);
                        foreach (PositionHistoryAllSummaryEntity item2 in poHisList)
                        {
                            if (item2.SupervisorInfoCode.HasValue)
                            {
                                employeeList.Add(item2.SupervisorInfoCode.Value);
                            }
                        }
                    }
                    else if (item.SupervisorInfoCode.HasValue)
                    {
                        int supervisorInfoCode = item.SupervisorInfoCode.Value;
                        using (EmployeeBusiness employeeBusiness = new EmployeeBusiness())
                        {
                            // The nested lookups below reuse this one EmployeeBusiness before it
                            // is disposed. Each level's history may have several rows, so the
                            // number of ids can grow with each hop.
                            List<OrgHistoryDTO> empOrgHistory = employeeBusiness.GetEmpOrgHistory(supervisorInfoCode);
                            if (empOrgHistory != null && empOrgHistory.Count > 0)
                            {

                                foreach (var item2 in empOrgHistory)
                                {
                                    if (item2.SupervisorInfoCode.HasValue)
                                    {
                                        int supervisorInfoCode1 = item2.SupervisorInfoCode.Value;

                                        List<OrgHistoryDTO> empOrgHistory1 = employeeBusiness.GetEmpOrgHistory(supervisorInfoCode1);
                                        if (empOrgHistory1 != null && empOrgHistory1.Count > 0)
                                        {
                                            foreach (var item3 in empOrgHistory1)
                                            {
                                                if (item3.SupervisorInfoCode.HasValue)
                                                {
                                                    employeeList.Add(item3.SupervisorInfoCode.Value);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (role == MailRoleEnum.HRAdmin)
            {
                // Every HR admin user that is linked to an employee id; users without an employee
                // id are skipped.
                using (EmployeeBusiness employeeBusiness = new EmployeeBusiness())
                {
                    List<Dorlevel.HR.DTO.User.HrAdminUserDTO> list = employeeBusiness.GetHrAdminUserList();
                    foreach (var item in list)
                    {
                        if (item.EmployeeId.HasValue)
                        {
                            employeeList.Add(item.EmployeeId.Value);
                        }
                    }
                }
            }
            else if (role == MailRoleEnum.PayrollAdmin)
            {
                // Same as the HR admin branch, using the payroll admin user list.
                using (EmployeeBusiness employeeBusiness = new EmployeeBusiness())
                {
                    List<Dorlevel.HR.DTO.User.HrAdminUserDTO> list = employeeBusiness.GetPayrollAdminUserList();
                    foreach (var item in list)
                    {
                        if (item.EmployeeId.HasValue)
                        {
                            employeeList.Add(item.EmployeeId.Value);
                        }
                    }
                }
            }
            else if (role == MailRoleEnum.OrgItem)
            {
                // Loads this rule's org item, then builds one code list per org level. Each list
                // comes either from the employee's history or from the rule's fixed value. The
                // lists are passed with the position code to a search over position history, and
                // every match that has an employee id adds that id.
                using (NPersister persister = new NPersister())
                {
                    CcBccOrgItemDTO item = GetCcBccOrgItem(ccBccId);

                    List<string> mainRegions = GetOrgItemMainRegions(item);
                    List<string> subRegions = GetOrgItemSubRegions(item);
                    List<string> sections = GetOrgItemSections(item);
                    List<string> departments = GetOrgItemDepartments(item);
                    List<string> units = GetOrgItemUnits(item);

                    foreach (PositionHistoryAllEntity item2 in OrganizationChartDAO.GetOrgHistoryByOrgItems(item.Position.Code, mainRegions, subRegions, sections, departments, units))
                    {
                        if (item2.EmployeeId.HasValue)
                        {
                            employeeList.Add(item2.EmployeeId.Value);
                            // Each matched row is passed to the persister's Evict once its id has
                            // been read; rows without an employee id are not evicted.
                            persister.Evict(item2);
                        }
                    }
                }
            }
            else if (role == MailRoleEnum.Employee)
            {
                // Every detail row stored for this rule adds its employee id, so the Employee role
                // can name several recipients even though GetCcBccDetail returns only the first
                // row.
                IList<CcBccDetailEntity> empList = BaseDAO.GetByExpression<CcBccDetailEntity>(i => i.CcBccId == ccBccId);
                if (empList.Count > 0)
                {
                    foreach (CcBccDetailEntity item in empList)
                    {
                        employeeList.Add(Convert.ToInt32(item.EmployeeId));
                    }
                }
            }

            return employeeList;
        }

        /// <summary>
        /// Returns the first org item stored for the rule. If none is stored, it returns a DTO with
        /// only CcBccId set and Id left at its default. DeleteCcBccOrgItem reads that Id to tell
        /// that no row exists.
        /// </summary>
        public CcBccOrgItemDTO GetCcBccOrgItem(int ccBccId)
        {
            CcBccOrgItemDTO result;
            IList<CcBccOrgItemEntity> list = BaseDAO.GetByExpression<CcBccOrgItemEntity>(i => i.CcBccId == ccBccId);
            if (list.Count > 0)
            {
                result = CcBccOrgItemMapper.GetDto(list.First<CcBccOrgItemEntity>(), true);
            }
            else
            {
                result = new CcBccOrgItemDTO { CcBccId = ccBccId };
            }
            return result;
        }

        /// <summary>
        /// Loads the rule by id and attaches its org item and detail DTOs. Each one is a
        /// placeholder carrying only the rule id when no such row is stored.
        /// </summary>
        public CcBccInfoDTO GetCcBccInfoById(int id)
        {
            CcBccInfoDTO idDTO = GetById<CcBccInfoEntity, CcBccInfoDTO>(id, null, false);
            idDTO.OrgItemDTO = GetCcBccOrgItem(idDTO.Id);
            idDTO.DetailDTO = GetCcBccDetail(idDTO.Id);
            return idDTO;
        }

        /// <summary>
        /// Maps only the first detail row of the rule. When there is none, it returns a DTO with
        /// only CcBccId set, whose Id is not positive and so is skipped by DeleteCcBccDetail.
        /// </summary>
        public CcBccDetailDTO GetCcBccDetail(int ccBccId)
        {
            CcBccDetailDTO result;
            IList<CcBccDetailEntity> list = BaseDAO.GetByExpression<CcBccDetailEntity>(i => i.CcBccId == ccBccId);
            if (list.Count > 0)
            {
                result = CcBccOrgItemMapper.GetDtoForEmployee(list.First<CcBccDetailEntity>());
            }
            else
            {
                result = new CcBccDetailDTO { CcBccId = ccBccId };
            }
            return result;
        }

        /// <summary>
        /// Rewrites the rule row, removes both kinds of child row, then adds back the one that fits
        /// the new RoleId. All of this is committed once. Deleting both first means that a rule
        /// changed from OrgItem to Employee keeps no leftover org item. Each delete helper removes
        /// only the first matching row.
        /// </summary>
        public void Update(CcBccInfoDTO dto)
        {
            using (NPersister persister = new NPersister())
            {
                CcBccInfoEntity entity = CcBccMapper.GetEntity(dto);
                BaseDAO.Update(entity);
                this.DeleteCcBccOrgItem(entity.Id);
                this.DeleteCcBccDetail(entity.Id);
                // Only the OrgItem and Employee roles carry a child row; any other role is stored
                // as the rule row alone.
                if (dto.RoleId == MailRoleEnum.OrgItem)
                {
                    CcBccOrgItemDTO orgItemDTO = dto.OrgItemDTO;
                    orgItemDTO.CcBccId = entity.Id;
                    this.AddCcBccOrgItem(orgItemDTO);
                }
                else if (dto.RoleId == MailRoleEnum.Employee)
                {
                    CcBccDetailDTO detailDto = dto.DetailDTO;
                    detailDto.CcBccId = entity.Id;
                    this.AddEmployee(detailDto);
                }
                // The commit comes after all writes so that the rule and its child row are stored
                // together.
                persister.Commit();
            }
        }
        /// <summary>
        /// Inserts a new rule and its child row in one commit. The child takes entity.Id after
        /// BaseDAO.Save, so Save must have filled in the new id before the child is built.
        /// </summary>
        public void Save(CcBccInfoDTO dto)
        {
            using (NPersister persister = new NPersister())
            {
                CcBccInfoEntity entity = CcBccMapper.GetEntity(dto);
                BaseDAO.Save(entity);
                if (dto.RoleId == MailRoleEnum.OrgItem)
                {
                    CcBccOrgItemDTO orgItemDTO = dto.OrgItemDTO;
                    orgItemDTO.CcBccId = entity.Id;
                    this.AddCcBccOrgItem(orgItemDTO);
                }
                else if (dto.RoleId == MailRoleEnum.Employee)
                {
                    CcBccDetailDTO detailDto = dto.DetailDTO;
                    detailDto.CcBccId = entity.Id;
                    this.AddEmployee(detailDto);
                }
                persister.Commit();
            }
        }
        /// <summary>
        /// Maps a detail DTO to its entity and saves it. No commit happens here; Save and Update
        /// commit afterwards.
        /// </summary>
        private void AddEmployee(CcBccDetailDTO orgItem)
        {
            BaseDAO.Save(CcBccOrgItemMapper.GetEntityForEmployee(orgItem));
        }

        /// <summary>
        /// The argument is a rule id. If the rule has an org item, the first one found is deleted
        /// by its own id; otherwise nothing happens.
        /// </summary>
        public void DeleteCcBccOrgItem(int defStepId)
        {
            CcBccOrgItemDTO idDto = GetCcBccOrgItem(defStepId);
            if (idDto.Id > 0)
            {
                DeleteById<CcBccOrgItemEntity>(idDto.Id);
            }
        }

        /// <summary>
        /// Deletes the rule's first detail row by its id; a rule with no detail rows is left as it
        /// is.
        /// </summary>
        public void DeleteCcBccDetail(int defStepId)
        {
            CcBccDetailDTO idDto = GetCcBccDetail(defStepId);
            if (idDto.Id > 0)
            {
                DeleteById<CcBccDetailEntity>(idDto.Id);
            }
        }
        /// <summary>
        /// Maps the org item DTO to an entity and saves it without committing; Save and Update call
        /// this inside their own persister.
        /// </summary>
        public void AddCcBccOrgItem(CcBccOrgItemDTO dto)
        {
            BaseDAO.Save(CcBccOrgItemMapper.GetEntity(dto, false));
        }
        /// <summary>
        /// Removes the rule row by id only; org item and detail rows are removed by their own
        /// delete methods.
        /// </summary>
        public void Delete(int id)
        {
            DeleteById<CcBccInfoEntity>(id);
        }

        /// <summary>
        /// Writes one mail log row for a notification. Each receiver is appended with a leading
        /// space, so ["a","b"] gives " a b", and Receivers must be a non-null list. Sender, content
        /// and subject are copied only when they are not blank. The row gets the local time and the
        /// error text and is saved directly.
        /// </summary>
        public void AddMailLogToNotifyDto(HrNotificationDTO notifyObject, string errorMsg)
        {
            MailLogEntity log = new MailLogEntity();
            if (notifyObject.Receivers.Count > 0)
            {
                foreach (var item in notifyObject.Receivers)
                {
                    log.To += " " + item;
                }
            }
            if (!string.IsNullOrWhiteSpace(notifyObject.Sender))
            {
                log.From = notifyObject.Sender;
            }
            if (!string.IsNullOrWhiteSpace(notifyObject.Content))
            {
                log.Content = notifyObject.Content;
            }
            if (!string.IsNullOrWhiteSpace(notifyObject.Subject))
            {
                log.Subject = notifyObject.Subject;
            }

            log.Date = DateTime.Now;
            log.ErrorMessage = errorMsg;
            BaseDAO.Save(log);
        }

        /// <summary>
        /// Adds recipients to a MailMessage from every rule matching the type and template id. A
        /// CcBcc value of 1 goes to CC and 2 goes to BCC; any other value adds nothing. Blank
        /// addresses are skipped, and a malformed one makes the MailAddress constructor throw.
        /// </summary>
        public void AddCcBcc(MailMessage msg, int MailTemplateId, CcBccTypeEnum type, int employeeId)
        {
            IList<CcBccInfoEntity> CcBccList = BaseDAO.GetByExpression<CcBccInfoEntity>(i => i.InternalTypeId == (int)type && i.TypeDetailId == MailTemplateId);
            foreach (var item in CcBccList)
            {
                CcBccInfoDTO dto = CcBccMapper.GetDto(item);
                // The history is loaded inside the loop, so the shared field holds this employee's
                // rows every time GetAssigneeList runs.
                GetEmpOrgHistory(employeeId);
                List<int> employeeList = GetAssigneeList(dto.RoleId, dto.Id);
                foreach (var item1 in employeeList)
                {
                    string workMail = EmployeeDAO.GetWorkEmail(item1);
                    if (!string.IsNullOrWhiteSpace(workMail))
                    {
                        if (item.CcBcc == 1)
                        {
                            msg.CC.Add(new MailAddress(workMail));
                        }
                        else if (item.CcBcc == 2)
                        {
                            msg.Bcc.Add(new MailAddress(workMail));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the work email of each direct supervisor listed in the employee's history to the To
        /// list. No rule lookup is done, and supervisors without a non-blank email are skipped.
        /// </summary>
        public void AddSupervisor(MailMessage msg, int employeeId)
        {
            GetEmpOrgHistory(employeeId);
            List<int> employeeList = new List<int>();
            if (_empOrgHistory != null && _empOrgHistory.Count > 0)
            {
                foreach (var item in _empOrgHistory)
                {
                    if (item.SupervisorInfoCode.HasValue)
                    {
                        employeeList.Add(item.SupervisorInfoCode.Value);
                    }
                }
            }

            foreach (var item1 in employeeList)
            {
                string workMail = EmployeeDAO.GetWorkEmail(item1);
                if (!string.IsNullOrWhiteSpace(workMail))
                {
                    msg.To.Add(new MailAddress(workMail));
                }
            }
        }
        /// <summary>
        /// Same rule resolution as AddCcBcc, but the addresses go into string lists on the
        /// notification. New lists replace any CoReceivers or Bcc already there. Any non-null
        /// address is kept, including a blank one.
        /// </summary>
        public void AddCcBccToNotifyDto(HrNotificationDTO notify, int MailTemplateId, CcBccTypeEnum type, int employeeId)
        {
            notify.CoReceivers = new List<string>();
            notify.Bcc = new List<string>();
            IList<CcBccInfoEntity> CcBccList = BaseDAO.GetByExpression<CcBccInfoEntity>(i => i.InternalTypeId == (int)type && i.TypeDetailId == MailTemplateId);
            foreach (var item in CcBccList)
            {
                CcBccInfoDTO dto = CcBccMapper.GetDto(item);
                GetEmpOrgHistory(employeeId);
                List<int> employeeList = GetAssigneeList(dto.RoleId, dto.Id);
                foreach (var item1 in employeeList)
                {
                    string workMail = EmployeeDAO.GetWorkEmail(item1);
                    if (workMail != null)
                    {
                        if (item.CcBcc == 1)
                        {
                            notify.CoReceivers.Add(workMail);
                        }
                        else if (item.CcBcc == 2)
                        {
                            notify.Bcc.Add(workMail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches one page of rules using the filter's criteria, page number, page size and
        /// ordering, then maps it to DTOs with an estimated total.
        /// </summary>
        public PageOf<CcBccInfoDTO> GetCcBccList(FilterDTO filterDTO)
        {
            List<CcBccInfoEntity> pageOf = BaseDAO.GetEntitiesByFilterAlias<CcBccInfoEntity>(filterDTO.Criteria, filterDTO.PageNo, filterDTO.PageSize, filterDTO.OrderList);
            return this.setPageOfEntity(pageOf, filterDTO.PageNo, filterDTO.PageSize);
        }
        /// <summary>
        /// Total is derived from the page size. A short page is taken as the last one, so page 3 of
        /// size 10 with 4 rows gives (3-1)*10+4 = 24. A full page gives page*pageSize+1, so page 2
        /// of size 10 gives 21, one more than the rows seen so far, which lets a further page be
        /// requested.
        /// </summary>
        private PageOf<CcBccInfoDTO> setPageOfEntity(List<CcBccInfoEntity> pageOf, int page, int pageSize)
        {
            List<CcBccInfoDTO> list = new List<CcBccInfoDTO>();
            foreach (CcBccInfoEntity temp in pageOf)
            {
                list.Add(CcBccMapper.GetDto(temp));
            }
            return new PageOf<CcBccInfoDTO>
            {
                Total = (pageOf.Count < pageSize) ? ((page - 1) * pageSize + pageOf.Count) : (page * pageSize + 1),
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
        }
    }
}
