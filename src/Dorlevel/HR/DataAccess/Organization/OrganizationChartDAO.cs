/*
 * Reads and changes organization-chart data: scenarios, the master nodes that link to each other
 * through ManagerId and SecondManagerId, the OrganizationDetailEntity rows of passive scenarios
 * (joined to a master by OrgDetailId), and the position history rows of active charts (joined by
 * MasterId). Most public methods open their own NPersister in a using block or a try/finally, run
 * saves, updates, deletes or named queries, and finish writes with one Commit. Private helpers
 * take the caller's persister, so their work goes out with that caller's Commit. Activate turns a
 * scenario's details into position history and swaps the active scenario. Copy clones a scenario
 * and remaps its manager links.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.HR.DataAccess.Organization
{
    /// <summary>
    /// Every member is static and the class holds no fields, so calls share no state apart from
    /// what BaseDAO and the database hold.
    /// </summary>
    public class OrganizationChartDAO
    {
        /// <summary>
        /// Pozisyon kodu ve birim organizasyon bilgilerine göre filtrelenmiş aktif organizasyon şemasının değişiklik/eklenme geçermişini getirir
        /// </summary>
        public static System.Collections.Generic.List<Dorlevel.HR.Entity.OrganizationChart.PositionHistoryAllEntity> GetOrgHistoryByOrgItems(string positionCode, List<string> mainRegionCodes, List<string> subRegionCodes, List<string> sectionCodes, List<string> departmentCodes, List<string> unitCodes)
        {
            // The persister here only builds and runs the query; nothing is saved, so there is no
            // Commit.
            using (NPersister persister = new NPersister())
            {

                // The base filter keeps only open rows (no EndDate) that have an employee and the
                // given position. Each code list that is not empty adds one IN clause. For
                // example, if only sectionCodes = ["S1","S2"] is filled, the text ends with "AND
                // od.SectionCode IN (:SectionCodes)" and no other level is filtered.
                string hql = "from PositionHistoryAllEntity od WHERE od.EndDate IS NULL AND od.EmployeeId IS NOT NULL AND od.PositionCode = :PositionCode";
                // Each list must be non-null, because Count is read on it. An empty list means
                // that level is not filtered at all; it does not mean "match nothing".
                if (mainRegionCodes.Count > 0)
                {
                    hql += " AND od.MainRegionCode IN (:MainRegionCodes) ";
                }
                if (subRegionCodes.Count > 0)
                {
                    hql += " AND od.SubRegionCode IN (:SubRegionCodes) ";
                }
                if (sectionCodes.Count > 0)
                {
                    hql += " AND od.SectionCode IN (:SectionCodes) ";
                }
                if (departmentCodes.Count > 0)
                {
                    hql += " AND od.DepartmentCode IN (:DepartmentCodes) ";
                }
                if (unitCodes.Count > 0)
                {
                    hql += " AND od.UnitCode IN (:UnitCodes) ";
                }


                // Parameters are bound under the same Count > 0 checks that added the clauses
                // above. Each bound name then matches a placeholder in the text, so the two sets
                // of checks must stay in step when a level is added or removed.
                var query = persister.CreateQuery(hql).SetString("PositionCode", positionCode);
                if (mainRegionCodes.Count > 0)
                    query.SetParameterList("MainRegionCodes", mainRegionCodes);
                if (subRegionCodes.Count > 0)
                    query.SetParameterList("SubRegionCodes", subRegionCodes);
                if (sectionCodes.Count > 0)
                    query.SetParameterList("SectionCodes", sectionCodes);
                if (departmentCodes.Count > 0)
                    query.SetParameterList("DepartmentCodes", departmentCodes);
                if (unitCodes.Count > 0)
                    query.SetParameterList("UnitCodes", unitCodes);
                var list = query.List<PositionHistoryAllEntity>();
                // The list NHibernate returns is cast straight to List<PositionHistoryAllEntity>,
                // not copied.
                return (List<PositionHistoryAllEntity>)list;
            }

        }
        /// <summary>
        /// Runs the named query for one employee. BeginDate and EndDate are bound only when the
        /// caller supplies them. AliasToBean fills PositionHistoryEntity by matching the query's
        /// column aliases to property names, so those aliases must keep matching the property
        /// names.
        /// </summary>
        public static List<PositionHistoryEntity> GetOrgHistoryByDate(int employeeId, DateTime? beginFilterDate, DateTime? endFilterDate)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetOrgHistoryByDate");
                query.SetParameter("EmployeeId", employeeId);
                if (beginFilterDate.HasValue)
                {
                    query.SetParameter("BeginDate", beginFilterDate.Value);
                }
                if (endFilterDate.HasValue)
                {
                    query.SetParameter("EndDate", endFilterDate.Value);
                }
                query.SetResultTransformer(Transformers.AliasToBean<PositionHistoryEntity>());
                var resultList = (List<PositionHistoryEntity>)query.List<PositionHistoryEntity>();
                return resultList;
            }
        }

        /// <summary>
        /// Updates the given history row, then adds one PositionHistoryReasonEntity per promotion
        /// code, linked through PositionItemId. Reason rows already stored are not removed here,
        /// unlike SetPromotionReasons. For example, codes [" A1 ", "False", "b2"] save the two
        /// reasons "a1" and "b2".
        /// </summary>
        public static void Terminate(PositionHistoryEntity posHistEntity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(posHistEntity);
                if (posHistEntity.PromotionReasonCodes != null)
                {
                    foreach (string promotionCode in posHistEntity.PromotionReasonCodes)
                    {
                        // An entry whose trimmed text is "false" in any casing is skipped. Every
                        // other entry is stored trimmed and lowercased, so "A1" and "a1 " both
                        // become "a1".
                        if (!promotionCode.Trim().ToLowerInvariant().Equals("false"))
                        {
                            var posrEntity = new PositionHistoryReasonEntity();
                            posrEntity.PromotionReasonCode = promotionCode.Trim().ToLowerInvariant();
                            posrEntity.PositionHistoryId = posHistEntity.PositionItemId;
                            persister.Save(posrEntity);
                        }
                    }
                }
                persister.Commit();
            }
        }
        ///// <summary>
        ///// Şemadaki bir düğümü silen fonksiyon
        ///// </summary>
        ///// <param name="tra">Düğümle ilişkili OrganizationDetailEntity</param>
        ///// <param name="master">Düğümü tanımlayan temel OrganizationMasterEntity</param>
        public static void DeleteNode(OrganizationDetailEntity tra, OrganizationMasterEntity master)
        {
            NPersister persister = new NPersister();
            try
            {
                // History rows are read through BaseDAO, but each change goes through this
                // persister, so it is sent with the Commit below.
                IList<PositionHistoryEntity> historyItems = BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.MasterId == master.Id);
                foreach (var item in historyItems)
                {
                    item.MasterId = null;
                    persister.Update(item);
                }
                // The detail is deleted before its master, and both deletes share one Commit with
                // the MasterId updates above.
                persister.Delete(tra);
                persister.Delete(master);
                persister.Commit();
            }
            finally
            {
                if (persister != null) persister.Dispose();
            }
        }
        ///// <summary>
        ///// Şemadaki bir düğümü silen fonksiyon
        ///// </summary>
        ///// <param name="tra">Düğümle ilişkili PositionHistoryEntity</param>
        ///// <param name="master">Düğümü tanımlayan temel OrganizationMasterEntity</param>
        public static void DeleteRealNode(PositionHistoryEntity tra, OrganizationMasterEntity master)
        {

            using (NPersister persister = new NPersister())
            {
                persister.Delete(tra);
                persister.Delete(master);
                persister.Commit();
            }

        }

        /// <summary>
        /// Gathers every conflict for activating a scenario into one list. Rows from
        /// GetOrgDetailByEmployeeStatus with YesNoEnum.Yes come first and are tagged
        /// HasPassiveEmployee. Rows from GetAfterActivationDateAssignments come next and are tagged
        /// LaterPositionAssignment. An employee found by both queries appears twice, once with each
        /// result. If neither query finds anything, an empty list is returned.
        /// </summary>
        public static IList<ScenarioEmployeeEntity> CheckConflict(int orgScenarioId, DateTime activationDate)
        {
            IList<ScenarioEmployeeEntity> conflictScenarios = new List<ScenarioEmployeeEntity>();
            IList<ScenarioEmployeeEntity> diffScenarios = GetOrgDetailByEmployeeStatus(orgScenarioId, YesNoEnum.Yes);
            foreach (var item in diffScenarios)
            {
                item.ConflictResult = OrgConflictResultEnum.HasPassiveEmployee;
                conflictScenarios.Add(item);
            }
            diffScenarios = GetAfterActivationDateAssignments(orgScenarioId, activationDate);
            foreach (var item in diffScenarios)
            {
                item.ConflictResult = OrgConflictResultEnum.LaterPositionAssignment;
                conflictScenarios.Add(item);
            }
            return conflictScenarios;
        }
        /// <summary>
        /// Runs the named query for the scenario and the activation date, and maps each row onto
        /// ScenarioEmployeeEntity by column alias.
        /// </summary>
        public static IList<ScenarioEmployeeEntity> GetAfterActivationDateAssignments(int scenarioId, DateTime activationDate)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetAfterActivationDateAssignments");
                query.SetParameter("ScenarioId", scenarioId);
                query.SetParameter("ActivationDate", activationDate);
                query.SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeEntity>());
                IList<ScenarioEmployeeEntity> list = query.List<ScenarioEmployeeEntity>();
                return list;
            }
        }
        public static IList<ScenarioEmployeeEntity> GetOrgDetailByEmployeeStatus(int scenarioId, YesNoEnum employeeStatus)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetOrgDetailByEmployeeStatus");
                query.SetParameter("ScenarioId", scenarioId);
                // Status is bound as the database value that EnumHelper gives for the enum member,
                // not as the enum itself.
                query.SetParameter("Status", EnumHelper.GetDbValueFromEnum(employeeStatus));
                query.SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeEntity>());
                IList<ScenarioEmployeeEntity> list = query.List<ScenarioEmployeeEntity>();
                return list;
            }
        }


        /// <summary>
        /// Clones a scenario into a new passive one. First pass: each master of the base gets a new
        /// master that still carries the base's manager ids, plus a detail built by setNewOrgItem,
        /// and dict records old id → new id. Second pass: the new masters are read back and their
        /// manager ids are rewritten through dict. For example, base masters 10 (ManagerId 0) and
        /// 11 (ManagerId 10) become 50 and 51; 51's ManagerId 10 becomes 50, while 50 keeps 0.
        /// </summary>
        public static void Copy(int baseScenarioId, string newScenarioCode, string newScenarioDesc)
        {

            using (NPersister persister = new NPersister())
            {
                //Temel Alınan Şemadan bak
                ScenarioEntity baseScenario = BaseDAO.Get<ScenarioEntity>(baseScenarioId);

                //yeni OS acs kaydı ve masterid ile detail yaratılması ihtiyacı var.
                var newScenario = new ScenarioEntity();
                newScenario.EntityId = baseScenario.EntityId;
                newScenario.Code = newScenarioCode;
                newScenario.Name = newScenarioDesc;
                // The copy always starts passive and without an application date, whatever state
                // the base scenario is in.
                newScenario.Active = ScenarioStateEnum.Passive;
                newScenario.ApplicationDate = null;
                // newScenario is saved before its Id is read for the new masters, so the masters
                // rely on Save having assigned that Id.
                persister.Save(newScenario);

                //master add & copy detail
                var dict = new Dictionary<int, int>();
                var masters = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == baseScenarioId);
                foreach (var master in masters)
                {
                    var newOrgMaster = new OrganizationMasterEntity();
                    newOrgMaster.ScenarioCode = newScenario.Id;
                    newOrgMaster.ManagerId = master.ManagerId;
                    newOrgMaster.SecondManagerId = master.SecondManagerId;
                    persister.Save(newOrgMaster);
                    // The key is the base master's Id, which is unique per master, so Add does not
                    // meet a duplicate here. newOrgMaster.Id is read after its Save for the same
                    // reason as the scenario above.
                    dict.Add(master.Id, newOrgMaster.Id);
                    var newItem = setNewOrgItem(master, newOrgMaster, baseScenario);
                    persister.Save(newItem);
                }
                // The second pass reads the new masters back by the new scenario's Id. Every
                // non-zero manager id found on them must belong to a base master, or the
                // dictionary lookup throws KeyNotFoundException.
                var items = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == newScenario.Id);
                foreach (var item in items)
                {
                    // A null or zero manager id marks a node with no manager link and is left
                    // unchanged. For example, the copy of a top node keeps ManagerId 0 and
                    // SecondManagerId null.
                    if (item.ManagerId != null && item.ManagerId > 0 && item.ManagerId != null)
                        item.ManagerId = dict[item.ManagerId.Value];
                    if (item.SecondManagerId != null && item.SecondManagerId > 0 && item.SecondManagerId != null)
                        item.SecondManagerId = dict[item.SecondManagerId.Value];
                    persister.Save(item);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Builds the new detail for one copied master. The source depends on the base scenario's
        /// state. A passive base copies its existing detail field by field. Any other base copies
        /// from the master's position history, and a master with ManagerId 0 gets an almost empty
        /// detail. In every case OrgDetailId points at the new master.
        /// </summary>
        private static OrganizationDetailEntity setNewOrgItem(OrganizationMasterEntity orgMaster, OrganizationMasterEntity newOrgMaster, ScenarioEntity scenario)
        {
            if (scenario.Active == ScenarioStateEnum.Passive)
            {
                // Details are matched on OrgDetailId == old master Id. First() throws if the
                // master has no detail, so every master in a passive scenario is expected to have
                // at least one.
                IList<OrganizationDetailEntity> listfr = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == orgMaster.Id);
                var fromDetail = listfr.First();
                var retVal = new OrganizationDetailEntity()
                {
                    BeginDate = fromDetail.BeginDate,
                    CityCode = fromDetail.CityCode,
                    Code1Code = fromDetail.Code1Code,
                    Code2Code = fromDetail.Code2Code,
                    Code3Code = fromDetail.Code3Code,
                    Code4Code = fromDetail.Code4Code,
                    Code5Code = fromDetail.Code5Code,
                    Code6Code = fromDetail.Code6Code,
                    Code7Code = fromDetail.Code7Code,
                    Code8Code = fromDetail.Code8Code,
                    CompanyCode = fromDetail.CompanyCode,
                    CountryCode = fromDetail.CountryCode,
                    DepartmentCode = fromDetail.DepartmentCode,
                    EmployeeCode = fromDetail.EmployeeCode,
                    EndDate = fromDetail.EndDate,
                    GroupCode = fromDetail.GroupCode,
                    LocalityCode = fromDetail.LocalityCode,
                    MainRegionCode = fromDetail.MainRegionCode,
                    OrgDetailId = newOrgMaster.Id,
                    OrgSupervisorCode = fromDetail.OrgSupervisorCode,
                    PositionCode = fromDetail.PositionCode,
                    PositionOperationCode = fromDetail.PositionOperationCode,
                    PromotionReasonCode = fromDetail.PromotionReasonCode,
                    ReasonDescription = fromDetail.ReasonDescription,
                    SubRegionCode = fromDetail.SubRegionCode,
                    SectionCode = fromDetail.SectionCode,
                    SupervisorInfoCode = fromDetail.SupervisorInfoCode,
                    SupervisorLine = fromDetail.SupervisorLine,
                    TownCode = fromDetail.TownCode,
                    UnitCode = fromDetail.UnitCode,
                    SecondSupervisorCode = fromDetail.SecondSupervisorCode,
                    SecondSupervisorEmployeeCode=fromDetail.SecondSupervisorEmployeeCode,
                };
                return retVal;
            }
            else
            {
                // A null ManagerId also counts as "not 0" and takes this branch; only an exact 0
                // takes the else branch.
                if (orgMaster.ManagerId != 0)
                {
                    IList<PositionHistoryAllEntity> listfr = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.MasterId == orgMaster.Id);
                    // If the master has no history row, a freshly created PositionHistoryAllEntity
                    // is the source, so the detail gets that object's default values instead of an
                    // exception.
                    PositionHistoryAllEntity fromDetail = new PositionHistoryAllEntity();
                    if (listfr.Count > 0)
                        fromDetail = listfr.First();
                    // This branch copies fewer fields than the passive one. Code1Code–Code8Code,
                    // GroupCode, OrgSupervisorCode, PromotionReasonCode and
                    // SecondSupervisorEmployeeCode are left unset. EmployeeCode takes the history
                    // row's EmployeeId.
                    OrganizationDetailEntity retVal = new OrganizationDetailEntity()
                    {
                        BeginDate = fromDetail.BeginDate,
                        CityCode = fromDetail.CityCode,
                        CompanyCode = fromDetail.CompanyCode,
                        CountryCode = fromDetail.CountryCode,
                        DepartmentCode = fromDetail.DepartmentCode,
                        EmployeeCode = fromDetail.EmployeeId,
                        EndDate = fromDetail.EndDate,
                        LocalityCode = fromDetail.LocalityCode,
                        MainRegionCode = fromDetail.MainRegionCode,
                        OrgDetailId = newOrgMaster.Id,

                        PositionCode = fromDetail.PositionCode,
                        PositionOperationCode = fromDetail.PositionOperationCode,

                        ReasonDescription = fromDetail.ReasonDescription,
                        SubRegionCode = fromDetail.SubRegionCode,
                        SectionCode = fromDetail.SectionCode,
                        SupervisorInfoCode = fromDetail.SupervisorInfoCode,
                        SupervisorLine = fromDetail.SupervisorLine,
                        TownCode = fromDetail.TownCode,
                        UnitCode = fromDetail.UnitCode,
                        SecondSupervisorCode = fromDetail.SecondSupervisorCode == null ? null : (long?)fromDetail.SecondSupervisorCode.Value,
                        
                    };
                    return retVal;
                }
                else
                {
                    // For a master with ManagerId 0 in a non-passive base, the copy holds only the
                    // link to the new master and today's date as BeginDate.
                    OrganizationDetailEntity retVal = new OrganizationDetailEntity()
                    {
                        OrgDetailId = newOrgMaster.Id,
                        BeginDate = DateTime.Today
                    };
                    return retVal;
                }
            }
        }

        /// <summary>
        /// Aktif dörecek Organizasyon Şemasını alır, önceki aktif şemayı kapatır ve artık aktif şemada yer almayan pozisyonları kapatır
        /// </summary>
        /// <param name="scenarioId">Aktif olacak scenario anahtarı</param>
        /// <param name="appDate">Aktifleştirme tarihi</param>
        public static void Activate(int scenarioId, DateTime appDate)
        {
            NPersister persister = new NPersister();
            try
            {
                CloseActiveScenario(persister);
                CloseAllPositionItems(persister, appDate);
                IList<OrganizationMasterEntity> masters = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == scenarioId && i.ManagerId != 0);
                foreach (var item in masters)
                {
                    var eid = item.Id;
                    // First() throws if a master has no detail, which stops activation before the
                    // Commit below.
                    var temp = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == eid).First();
                    var secondSuperCode = default(int?);

                    // A null or zero SecondSupervisorEmployeeCode leaves SecondSupervisorCode
                    // null. For example, 0 gives null, while 315 gives 315 for both
                    // second-supervisor fields.
                    if (temp.SecondSupervisorEmployeeCode!=null && temp.SecondSupervisorEmployeeCode !=0 ) {
                        secondSuperCode = temp.SecondSupervisorEmployeeCode;
                    }

                    // The history row starts at appDate, not at the detail's BeginDate, but keeps
                    // the detail's EndDate. EmployeeCollar is always set to WhiteCollar, whatever
                    // the detail holds.
                    var entity = new PositionHistoryEntity
                    {
                        BeginDate = appDate,
                        CityCode = temp.CityCode,
                        CompanyCode = temp.CompanyCode,
                        CountryCode = temp.CountryCode,
                        DepartmentCode = temp.DepartmentCode,
                        EmployeeId = temp.EmployeeCode,
                        EndDate = temp.EndDate,
                        LocalityCode = temp.LocalityCode,
                        MainRegionCode = temp.MainRegionCode,
                        PositionCode = temp.PositionCode,
                        SectionCode = temp.SectionCode,
                        SubRegionCode = temp.SubRegionCode,
                        SupervisorInfoCode = temp.SupervisorInfoCode,
                        TownCode = temp.TownCode,
                        UnitCode = temp.UnitCode,
                        MasterId = item.Id,
                        JobDescription=temp.JobDescription,
                        SecondSupervisorCode=secondSuperCode,
                        SecondSupervisorEmployeeCode=temp.SecondSupervisorEmployeeCode,
                        EmployeeCollar = EmployeeCollarTypeEnum.WhiteCollar
                    };
                    persister.Save(entity);
                    // The detail is deleted once its history row is saved, so after activation
                    // this master is reached through PositionHistoryEntity.MasterId instead of a
                    // detail.
                    persister.Delete(temp);
                }

                //set active scenario
                var scenario = BaseDAO.Get<ScenarioEntity>(scenarioId);
                scenario.Active = ScenarioStateEnum.Active;
                scenario.ApplicationDate = appDate;
                persister.Update(scenario);
                persister.Commit();
            }
            finally
            {
                if (persister != null) persister.Dispose();
            }
        }

        /// <summary>
        /// Closes the currently active scenario. With EntityBasedOrgSchema on, only scenarios of
        /// the logged-on company are looked at; otherwise all are. If the query returns more than
        /// one scenario, only the first it returns is set to Closed; if it returns none, nothing
        /// changes.
        /// </summary>
        private static void CloseActiveScenario(NPersister persister)
        {
            IList<ScenarioEntity> activeScenario = null;
            if (SettingsHelper.Instance.EntityBasedOrgSchema)
                activeScenario = BaseDAO.GetByExpression<ScenarioEntity>(i => i.Active == ScenarioStateEnum.Active && i.EntityId == LogonDetail.Current.CompanyId);
            else
                activeScenario = BaseDAO.GetByExpression<ScenarioEntity>(i => i.Active == ScenarioStateEnum.Active);
            if (activeScenario.Count > 0)
            {
                activeScenario.First().Active = ScenarioStateEnum.Closed;
                persister.Update(activeScenario.First());
            }
            // The persister is flushed before CloseAllPositionItems runs its named query on the
            // same persister.
            persister.Flush();
        }

        /// <summary>
        /// Ends every position item that the CloseAllPositionItems named query returns, setting
        /// appDate as the end date and a translated reason. With EntityBasedOrgSchema on, an item
        /// whose master belongs to another company's scenario is skipped. Items without a MasterId
        /// are always closed.
        /// </summary>
        private static void CloseAllPositionItems(NPersister persister, DateTime appDate)
        {
            IQuery query = persister.GetNamedQuery("CloseAllPositionItems");

            query.SetResultTransformer(Transformers.AliasToBean<PositionHistoryAllEntity>());
            IList result = query.List();

            try
            {

                foreach (var item in result)
                {
                    var clos = new PositionHistoryAllEntity();
                    // Each row is already a PositionHistoryAllEntity because of the AliasToBean
                    // transformer on the query.
                    clos = (PositionHistoryAllEntity)item;
                    if (SettingsHelper.Instance.EntityBasedOrgSchema)
                    {
                        if (clos.MasterId.HasValue)
                        {
                            var orgMaster = BaseDAO.Get<OrganizationMasterEntity>(clos.MasterId);
                            // The count is 0 when the master's scenario is not one of the
                            // logged-on company's scenarios.
                            var cnt = BaseDAO.GetByExpression<ScenarioEntity>(i =>
                                i.EntityId == LogonDetail.Current.CompanyId
                                && i.Id == orgMaster.ScenarioCode).Count;
                            if (cnt == 0)
                                continue; //farklı kurumların positionlarını da etkilemesin
                        }
                    }
                    clos.EndDate = appDate;
                    // The reason text comes from the language resource, so it is stored in the
                    // language in effect for the current user.
                    clos.ReasonDescription = NLanguageResource.Translate(LangEmployee.ActiveBecauseHasOrgSchema);
                    ClosePositionItemSP(persister, clos);
                }
                persister.Flush();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The public form of ClosePositionItemSP. It commits the single item on its own persister.
        /// </summary>
        public static void ClosePositionItem(PositionHistoryAllEntity historyItem)
        {
            using (NPersister persister = new NPersister())
            {
                ClosePositionItemSP(persister, historyItem);
                persister.Commit();
            }
        }

        /// <summary>
        /// POSITION_ITEMS tablosunda güncelleme yapar.
        /// </summary>
        private static void ClosePositionItemSP(NPersister persister, PositionHistoryAllEntity user)
        {
            IQuery query = persister.GetNamedQuery("ClosePositionItem");
            query.SetInt32("PositionItemId", user.PositionItemId)
                .SetDateTime("EndDate", user.EndDate.Value)
                .SetString("ReasonDescription", user.ReasonDescription)
                .UniqueResult();
        }

        /// <summary>
        /// Returns true when the employee sits on any node of the scenario other than orgMasterId.
        /// For example, if employee 7 is on nodes 12 and 15, a check for node 12 is true because of
        /// node 15, and a check for node 15 is true because of node 12.
        /// </summary>
        public static bool IsEmployeeOnScenario(int employeeId, int scenarioId, int orgMasterId)
        {
            IList<ScenarioEmployeeEntity> list = BaseDAO.GetByExpression<ScenarioEmployeeEntity>(i => i.ScenarioId == scenarioId && i.EmployeeCode == employeeId && i.OrgMasterId != orgMasterId);
            return (list != null && list.Count > 0);
        }

        /// <summary>
        /// Runs the GetPositionItem named query. The loop keeps the last row returned. With no
        /// rows, a new empty PositionHistoryEntity is returned instead of null, so callers must
        /// tell "not found" apart by its default field values.
        /// </summary>
        public static PositionHistoryEntity GetItemById(int orggemisid)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("GetPositionItem");
                query.SetParameter("PositionItemId", orggemisid);
                query.SetResultTransformer(Transformers.AliasToBean<PositionHistoryEntity>());
                IList result = query.List();
                var resultItem = new PositionHistoryEntity();
                foreach (var item in result)
                {
                    resultItem = (PositionHistoryEntity)item;
                }
                return resultItem;
            }
        }

        public static IList<OrganizationDetailToSelectEntity> GetNodesInScenario(int scenarioId, string text)
        {
            using (NPersister persister = new NPersister())
            {
                // The search text is wrapped in % on both sides, so the named query's textval
                // matches it anywhere inside the field.
                var resultList = persister.GetNamedQuery("GetNodesInScenario").SetInt32("scenarioId", scenarioId).SetString("textval", "%" + text + "%");
                resultList.SetResultTransformer(Transformers.AliasToBean<OrganizationDetailToSelectEntity>());
                IList<OrganizationDetailToSelectEntity> orgChart = resultList.List<OrganizationDetailToSelectEntity>();
                return orgChart;
            }
        }
        /// <summary>
        /// Writes the employee, job description and reason to the position item through the
        /// SetPositionItem named query, then replaces the item's promotion reasons, all in one
        /// Commit. EmployeeId must have a value.
        /// </summary>
        public static void UpdateItem(PositionHistoryEntity model)
        {
            using (NPersister persister = new NPersister())
            {

                IQuery query = persister.GetNamedQuery("SetPositionItem");
                query.SetInt32("PositionItemId", model.PositionItemId)
                    .SetInt32("EmployeeId", model.EmployeeId.Value)
                    .SetString("JobDescription", model.JobDescription)
                    .SetString("ReasonDescription", model.ReasonDescription).UniqueResult();
                SetPromotionReasons(model, persister);
                persister.Commit();
            }
        }

        /// <summary>
        /// Changes only the supervisor info of the position item. No other field or promotion
        /// reason is touched.
        /// </summary>
        public static void UpdateItemManager(PositionHistoryEntity model)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetPositionItemsManagerInfo");
                query.SetInt32("PositionItemId", model.PositionItemId)
                .SetParameter("SupervisorInfoCode", model.SupervisorInfoCode).UniqueResult();
                persister.Commit();
            }
        }

        /// <summary>
        /// Writes the organizational fields through a named query. When secondaryMasterId is given,
        /// the master that model.MasterId points at also gets that value as SecondManagerId, in the
        /// same Commit.
        /// </summary>
        public static void UpdateOrganizationalFields(PositionHistoryEntity model, int? secondaryMasterId = null)
        {
            using (NPersister persister = new NPersister())
            {
                IQuery query = persister.GetNamedQuery("SetOrganizationalFieldsOfItem");
                query.SetInt32("PositionItemId", model.PositionItemId)
                .SetDateTime("BeginDate", model.BeginDate)
                .SetInt32("SecondManagerCode",model.SecondSupervisorCode.HasValue? model.SecondSupervisorCode.Value :0)
                .SetString("MainRegionCode", model.MainRegionCode)
                .SetString("SubRegionCode", model.SubRegionCode)
                .SetString("SectionCode", model.SectionCode)
                .SetString("UnitCode", model.UnitCode)
                .SetString("DepartmentCode", model.DepartmentCode)
                .SetString("PositionCode", model.PositionCode)
                .SetString("GradeCode", model.GradeCode)
                .SetString("JobDescription", model.JobDescription).UniqueResult();

                //if chart, update secondary master
                if (secondaryMasterId.HasValue) {
                    // The master is loaded through BaseDAO by model.MasterId, then updated through
                    // this persister.
                    var master = BaseDAO.Get<OrganizationMasterEntity>(model.MasterId);
                    master.SecondManagerId = secondaryMasterId;
                    persister.Update(master);
                }

                persister.Commit();
            }
        }

        /// <summary>
        /// Replaces an item's promotion reasons. When PositionItemId is non-zero, all stored
        /// reasons for it are deleted first; then each code except "false" (any casing, after
        /// trimming) is saved trimmed and lowercased. For example, stored ["x1"] with new codes
        /// ["X2", "false"] leaves only "x2". The work runs on the caller's persister, so it goes
        /// out with the caller's Commit.
        /// </summary>
        private static void SetPromotionReasons(PositionHistoryEntity model, NPersister persister)
        {
            //PositionHistoryReason


            if (model.PositionItemId != 0)
            {
                var oldDetails = BaseDAO.GetByExpression<PositionHistoryReasonEntity>(i => i.PositionHistoryId == model.PositionItemId);
                foreach (var prevDetail in oldDetails)
                {
                    persister.Delete(prevDetail);
                }
            }
            if (model.PromotionReasonCodes != null)
            {
                foreach (string promotionCode in model.PromotionReasonCodes)
                {
                    if (!promotionCode.Trim().ToLowerInvariant().Equals("false"))
                    {
                        var posrEntity = new PositionHistoryReasonEntity();
                        posrEntity.PromotionReasonCode = promotionCode.Trim().ToLowerInvariant();
                        posrEntity.PositionHistoryId = model.PositionItemId;
                        persister.Save(posrEntity);
                    }
                }
            }
        }
        /// <summary>
        /// Seçilen düğümden itibaren alt dallarıyla birlikte şemaya aktarılır
        /// </summary>
        /// <param name="master">Belirtilen Node</param>
        /// <param name="positionHistoryEntity">Seçilen pozisyon history</param>
        public static void CreateScenarioFromChart(OrganizationMasterEntity master, PositionHistoryACEntity positionHistoryEntity)
        {
            using (NPersister persister = new NPersister())
            {
                PositionHistoryACEntity enti = BaseDAO.Get<PositionHistoryACEntity>(positionHistoryEntity.Code);
                CreateNodeFromHistory(persister, enti, master.Id, master.ScenarioCode);
                persister.Commit();
            }
        }
        /// <summary>
        /// Verilen pozisyon geçmişe kaydını belirtilen maanger ile şemaya aktarır ve ilişkisi olan çalışanları şemaya pasif olarak ekler  
        /// </summary>
        /// <param name="persister">Veritabanı oturumu. DB transaction/save/delete işlemleri için gerekli</param>
        /// <param name="hist">Aktarılacak kayıt</param>
        /// <param name="managerId">Üst yönetici organizasyon kaydı</param>
        private static void CreateNodeFromHistory(NPersister persister, PositionHistoryACEntity hist, int managerId, int sc)
        {
            var OrgMaster = new OrganizationMasterEntity()
            {
                ScenarioCode = sc,
                ManagerId = managerId
            };
            // The master is saved first so that its Id can be used for the detail and the
            // children.
            persister.Save(OrgMaster);
            OrganizationDetailEntity detailEntity = ConvertHistToOrgDetail(hist, OrgMaster);
            persister.Save(detailEntity);
            hist.MasterId = OrgMaster.Id;
            hist.EndDate = null;
            persister.Update(hist);
            // Name holds an employee number as text, and Convert.ToInt32 throws FormatException if
            // it is not numeric. For example, Name "1042" selects the rows with SupervisorInfoCode
            // 1042, and each of them becomes a child node of this one.
            IList<PositionHistoryACEntity> underlings = BaseDAO.GetByExpression<PositionHistoryACEntity>(i => i.SupervisorInfoCode == Convert.ToInt32(hist.Name));
            foreach (PositionHistoryACEntity ag in underlings)
            {
                CreateNodeFromHistory(persister, ag, OrgMaster.Id, sc);
            }

        }
        /// <summary>
        /// Verilen pozisyon geçmişe kaydını düz organizasyon kaydına çevirir
        /// </summary>
        /// <param name="hist">Convert edilecek geçmiş kaydı</param>
        /// <param name="master">Geçmiş kaydından turetilmiş organizasyon kaydı</param>
        /// <returns></returns>
        private static OrganizationDetailEntity ConvertHistToOrgDetail(PositionHistoryACEntity hist, OrganizationMasterEntity master)
        {
            OrganizationDetailEntity retVal = new OrganizationDetailEntity()
            {
                BeginDate = hist.BeginDate,
                EmployeeCode = Convert.ToInt32(hist.Name),
                CityCode = hist.CityCode,
                CompanyCode = hist.CompanyCode,
                DepartmentCode = hist.DepartmentCode,
                CountryCode = hist.CountryCode,
                LocalityCode = hist.LocalityCode,
                MainRegionCode = hist.MainRegionCode,
                OrgDetailId = master.Id,
                OrgSupervisorCode = hist.SupervisorInfoCode,
                PositionCode = hist.PositionCode,
                PositionOperationCode = hist.PositionOperationCode,
                PromotionReasonCode = hist.PromotionReasonCode,
                SectionCode = hist.SectionCode,
                SubRegionCode = hist.SubRegionCode,
                SupervisorInfoCode = hist.SupervisorInfoCode,
                SupervisorLine = hist.SupervisorLine,
                TownCode = hist.TownCode,
                UnitCode = hist.UnitCode,
            };
            return retVal;
        }
        /// <summary>
        /// Organizasyon şemasına aktarmak üzere seçtiğimiz pozisyonları adı sanı ile arayıp buluyor, sebebi ise 3 dk ile cache'e alınmış historyden alındığı için
        /// </summary>
        /// <param name="text">Searchbox a girilen metin</param>
        /// <returns>Matching Positions</returns>
        public static PageOf<PositionHistoryACEntity> GetPositions(string text)
        {
            using (NPersister persister = new NPersister())
            {
                Junction cr = Restrictions.Conjunction()
                   .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("EmployeeNameSurname"), text,NMatchMode.Anywhere))
                   .Add(Restrictions.IsNotNull("BeginDate"))
                   .Add(Restrictions.IsNotNull("Name"))
                   .Add(Restrictions.IsNull("EndDate"));
                // _getall is only used inside expression lambdas to name the aliases. Those
                // expressions are read, not run, so its null value is never dereferenced.
                PositionHistoryACEntity _getall = null;
                var res = persister.QueryOver<PositionHistoryACEntity>().SelectList(list => list
                .Select(Projections.Property<PositionHistoryACEntity>(f => f.Code).WithAlias(() => _getall.Code))
                .Select(Projections.Property<PositionHistoryACEntity>(f => f.Name).WithAlias(() => _getall.Name))
                .Select(Projections.Property<PositionHistoryACEntity>(f => f.EmployeeNameSurname).WithAlias(() => _getall.EmployeeNameSurname))
                .Select(Projections.Property<PositionHistoryACEntity>(f => f.BeginDate).WithAlias(() => _getall.BeginDate)))
                .TransformUsing(Transformers.AliasToBean<PositionHistoryACEntity>());
                res.Where(cr);
                PageOf<PositionHistoryACEntity> matchingEmp = BaseDAO.PageOf<PositionHistoryACEntity>(res,1,10);

                foreach (var item in matchingEmp.PageOfResults)
                {
                    // Name must be numeric here too; this lookup is the reason every result must
                    // have a non-null Name.
                    item.Employee = BaseDAO.Get<EmployeeEntity>(Convert.ToInt32(item.Name));
                }

                return matchingEmp;
            }


        }

        /// <summary>
        /// Verilen organizasyon master ve detail kayıtlarını şemaya ekler. Pasif yapı için
        /// </summary>
        /// <param name="master">Organizasyon Master kaydı</param>
        /// <param name="entity">Organizasyon Detail kaydı</param>
        public static void AddPassiveNode(OrganizationMasterEntity master, OrganizationDetailEntity entity)
        {
            // The master is saved and flushed before entity.OrgDetailId is set, so the detail is
            // linked to the master's Id.
            using (NPersister persister = new NPersister())
            {
                persister.Save(master);
                persister.Flush();
                entity.OrgDetailId = master.Id;
                persister.Save(entity);
                persister.Commit();
            }
        }
        /// <summary>
        /// Verilen organizasyon master ve geçmiş kayıtlarını şemaya ekler. Aktif yapı için
        /// </summary>
        /// <param name="master">Organizasyon Master kaydı</param>
        /// <param name="entity">Pozisyon History (Geçmiş) kaydı</param>
        public static void AddActiveNode(OrganizationMasterEntity master, PositionHistoryEntity entity)
        {
            try{
            using (NPersister persister = new NPersister())
            {
                persister.Save(master);
                persister.Flush();
                entity.MasterId = master.Id;
                entity.SecondSupervisor = null;
                entity.SecondSupervisorEmployee = null;
                persister.Save(entity);
                persister.Commit();
            }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Verilen departman detayına göre uygun düğümü bulur.
        /// </summary>
        /// <param name="mainRegionCode">Ana Bölge</param>
        /// <param name="subRegionCode">Alt Bölge</param>
        /// <param name="sectionCode">Bölüm</param>
        /// <param name="deptCode">Departman</param>
        /// <param name="unitCode">Birim</param>
        /// <returns>Uygun olandan uzak bir liste</returns>
        public static IList FindBestFitOrgNode(int chartId, string mainRegionCode, string subRegionCode, string sectionCode, string deptCode, string unitCode,string positioncode,int employeeId)
        {
            using (NPersister persister = new NPersister())
            {
            IList retVal = persister.GetNamedQuery("FindBestFitOrgNode")
                .SetString("MAINREGIONCODE", mainRegionCode)
                .SetString("SUBREGIONCODE", subRegionCode)
                .SetString("SECTIONCODE", sectionCode)
                .SetString("DEPARTMENTCODE", deptCode)
                .SetString("UNITCODE", unitCode)
                .SetString("POSITIONCODE", positioncode)
                .SetInt32("EMPLOYEEID",employeeId)
                .SetInt32("SCENARIOCODE", chartId)
                .List();
             return retVal;
            }
        }

        public static IList<PositionHistoryToSelectEntity> GetNodesInOrgSchema(int scenarioId, string text)
        {
            using (NPersister persister = new NPersister())
            {
                // Same shape as GetNodesInScenario, but runs GetNodesInOrgSchema and maps rows
                // onto PositionHistoryToSelectEntity.
                var resultList = persister.GetNamedQuery("GetNodesInOrgSchema").SetInt32("scenarioId", scenarioId).SetString("textval", "%" + text + "%");
                resultList.SetResultTransformer(Transformers.AliasToBean<PositionHistoryToSelectEntity>());
                IList<PositionHistoryToSelectEntity> orgChart = resultList.List<PositionHistoryToSelectEntity>();
                return orgChart;
            }
        }

        /// <summary>
        /// Writes a moved passive subtree: the moved master and detail, then every child master and
        /// detail, in one Commit. The new links are worked out by the caller; this method only
        /// updates the objects it is given.
        /// </summary>
        public static void DragNodeWithChildren(OrganizationMasterEntity dragMaster, OrganizationDetailEntity draggedItem, IList<OrganizationMasterEntity> subChildrenMasters, IList<OrganizationDetailEntity> subChildrenDetails)
        {
            using (NPersister persister = new NPersister())
            {

                persister.Update(dragMaster);
                persister.Update(draggedItem);
                foreach (var item in subChildrenMasters)
                {
                    persister.Update(item);
                }
                foreach (var item in subChildrenDetails)
                {
                    persister.Update(item);
                }
                persister.Commit();
            }
        }
        /// <summary>
        /// Active-chart form of DragNodeWithChildren. The details are PositionHistoryEntity rows
        /// instead of OrganizationDetailEntity rows.
        /// </summary>
        public static void DragNodeWithChildrenActive(OrganizationMasterEntity dragMaster, PositionHistoryEntity draggedItem, IList<OrganizationMasterEntity> subChildrenMasters, IList<PositionHistoryEntity> subChildrenDetails)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(dragMaster);
                persister.Update(draggedItem);
                foreach (var item in subChildrenMasters)
                {
                    persister.Update(item);
                }
                foreach (var item in subChildrenDetails)
                {
                    persister.Update(item);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// The two lists are paired by index: detailList[i] is linked to masterList[i] after that
        /// master is saved. detailList must have at least as many entries as masterList; any extra
        /// details are ignored. For example, masters [A, B] with details [a, b] store a.MasterId =
        /// A.Id and b.MasterId = B.Id.
        /// </summary>
        public static void SaveMultipleNode(IList<OrganizationMasterEntity> masterList, IList<PositionHistoryEntity> detailList)
        {
            using (NPersister persister = new NPersister())
            {
                for (int i = 0; i < masterList.Count; i++)
                {
                    persister.Save(masterList[i]);
                    detailList[i].MasterId = masterList[i].Id;
                    persister.Save(detailList[i]);
                }
                persister.Commit();
            }
        }
        /// <summary>
        /// Passive form of SaveMultipleNode, with the same index pairing, but the link is written
        /// to OrgDetailId.
        /// </summary>
        public static void SaveMultiplePassiveNode(IList<OrganizationMasterEntity> masterList, IList<OrganizationDetailEntity> detailList)
        {
            using (NPersister persister = new NPersister())
            {
                for (int i = 0; i < masterList.Count; i++)
                {
                    persister.Save(masterList[i]);
                    detailList[i].OrgDetailId = masterList[i].Id;
                    persister.Save(detailList[i]);
                }
                persister.Commit();
            }
        }

        /// <summary>
        /// Verilen pozision koduna göre organizasyon hiyerarşisi bilgisini alır
        /// </summary>
        /// <param name="positionCode"></param>
        /// <returns></returns>
        public static OrgHiearchieDTO GetOrgHierarchieFromPosition(string positionCode)
        {
            try
            {
                using (NPersister persister = new NPersister())
                {
                    IList result = persister.GetNamedQuery("GetOrgHierarchieFromPosition").SetString("POSITIONCODE", positionCode).List();

                    if (result.Count == 0) return null;
                    OrgHiearchieDTO rowDTO = null;
                    // Each row is cast to IList<Object>, so the query must return several columns
                    // per row. The break stops after the first row.
                    foreach (IList<Object> item in result)
                    {
                        rowDTO = new OrgHiearchieDTO
                        {
                            GradeCode = item[0] != null ? (string)item[0] : null,
                            GradeName = item[1] != null ? (string)item[1] : null,
                            GradeNumberValue = item[2] != null ? (int)item[2] : -1,
                            PositionCode = item[3] != null ? (string)item[3] : null,
                            PositionName = item[4] != null ? (string)item[4] : null,
                            UnitCode = item[5] != null ? (string)item[5] : null,
                            UnitName = item[6] != null ? (string)item[6] : null,
                            DepartmentCode = item[7] != null ? (string)item[7] : null,
                            DepartmentName = item[8] != null ? (string)item[8] : null,
                            SectionCode = item[9] != null ? (string)item[9] : null,
                            SectionName = item[10] != null ? (string)item[10] : null,
                            SubRegionCode = item[11] != null ? (string)item[11] : null,
                            SubRegionName = item[12] != null ? (string)item[12] : null,
                            MainRegionCode = item[13] != null ? (string)item[13] : null,
                            MainRegionName = item[14] != null ? (string)item[14] : null

                        };
                        break;
                    }
                    return rowDTO;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Verilen çalışan org şemasında var mı varsa bilgisini döner
        /// </summary>
        /// <param name="empId"></param>
        /// <param name="chartId"></param>
        /// <returns></returns>
        public static bool IsEmployeeOnSchema(int empId, int chartId)
        {
            IList<PositionHistoryAllEntity> listDr = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.EmployeeId == empId && i.EndDate == null && i.MasterId != null);
            if (listDr.Any(d => { var m = BaseDAO.Get<OrganizationMasterEntity>(d.MasterId); return m != null && m.ScenarioCode == chartId; }))
            { return true; }
            else
                return false;

        }

        /// <summary>
        /// Verilen entityid ile bağlantılı aktif şemanın kimliğisini döndürür. Eğer entite bilgileri uygun değilse bunlar yerine default baştaki şemanın değerlerini alır.
        /// </summary>
        /// <param name="entityId"></param>
        /// <param name="defaultEntityId"></param>
        /// <returns></returns>
        public static int FindActiveOrgChart(int entityId,int defaultEntityId)
        {
            int retVal = -1;
            IList<ScenarioEntity> activeSchemaList = BaseDAO.GetByExpression<ScenarioEntity>(i => i.Active == ScenarioStateEnum.Active && i.EntityId == entityId);
            if (activeSchemaList.Count > 0)
            {
                retVal = activeSchemaList.First().Id;
            }
            else
            {
                activeSchemaList = BaseDAO.GetByExpression<ScenarioEntity>(i => i.Active == ScenarioStateEnum.Active && i.EntityId == defaultEntityId);
                if (activeSchemaList.Count > 0)
                {
                    retVal = activeSchemaList.First().Id;
                }
                else {
                    activeSchemaList = BaseDAO.GetByExpression<ScenarioEntity>(i => i.Active == ScenarioStateEnum.Active && i.EntityId == -1);
                    if (activeSchemaList.Count > 0)
                    {
                        retVal = activeSchemaList.First().Id;
                    }
                }
            }
            return retVal;
        }
    }
}
