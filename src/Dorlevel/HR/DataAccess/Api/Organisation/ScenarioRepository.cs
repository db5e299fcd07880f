/*
 * Reads organisation-chart data: company setting names, node levels, grade bounds, scenario states
 * and the rows that draw a chart. Each public method opens its own NPersister in a using block and
 * disposes it before returning, so no connection or session is shared between calls. Lookups that
 * can miss return -1, an empty string or DateTime.MinValue instead of throwing. GetChartData is
 * the main path: it resolves a chart id, may call FindOrgNode to pick one node from the filter,
 * then uses SelectScenarioState and GetChartEndDate to choose the source table and build the node
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.Organisation;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Persister.Database.Connection;
using System.Data;
using System.Globalization;
using DateTime = System.DateTime;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
    /// <summary>
    /// Holds no fields, so any method can be called in any order; methods that need another result,
    /// such as GetChartData, call the other method themselves.
    /// </summary>
    public class ScenarioRepository : IScenarioRepository, IBaseRepository
    {
        #region SelectCompanyNameNode()

        public string SelectCompanyNameNode(int companyId)
        {
            using (var persister = new NPersister())
            {
                // The setting name is the translated text of LangEmployee.ParameterStringValue
                // with the company id appended, so for company 7 the stored name must equal that
                // translation followed by "7".
                var result = persister.QueryOver<SettingsEntity>().Where(
                        c => c.Name == NLanguageResource.Translate(LangEmployee.ParameterStringValue) + companyId.ToString()).List();

                // If several settings share the name, only the first returned row's Value is used;
                // no match gives an empty string.
                if (result.Count > 0) return result.First().Value;

                return string.Empty;
            }
        }
        
        #endregion
        
        #region SelectLevelByOrgMasterChart()

        /// <summary>
        /// Aktif chartda seçili node ya göre level değerini getirir
        /// </summary>
        /// <param name="uniqueId">Seçili olan node unique id değeri</param>
        public int SelectLevelByActiveChart(int uniqueId)
        {
            using (var persister = new NPersister())
            {
                // Reads the history detail entities, which back the active chart; the first row
                // for the node supplies the level, and -1 means the node is not in that chart.
                var result = persister.QueryOver<OrganizationHistoryDetailEntity>().Where(
                        c => c.OrgMasterId == uniqueId).List();

                if (result.Count > 0) return result.First().Level;

                return -1;
            }
        }
        
        #endregion
        
        #region SelectLevelByPassiveChart()

        /// <summary>
        /// Pasif chartda seçili node ya göre level değerini getirir
        /// </summary>
        /// <param name="uniqueId">Seçili olan node unique id değeri</param>
        public int SelectLevelByPassiveChart(int uniqueId)
        {
            using (var persister = new NPersister())
            {
                // Same lookup as SelectLevelByActiveChart, but against the detail entities that
                // back the passive chart.
                var result = persister.QueryOver<OrganizationDetailDetailEntity>().Where(
                        c => c.OrgMasterId == uniqueId).List();

                if (result.Count > 0) return result.First().Level;

                return -1;
            }
        }
        
        #endregion
        
        #region SelectMaxDegree()

        /// <summary>
        /// Tanımlı dereceler içindeki en yüksek değeri getirir
        /// </summary>
        public int SelectMaxDegree()
        {
            using (var persister = new NPersister())
            {
                // Loads every grade row and takes the maximum in memory; -1 is returned when no
                // grade is defined.
                var result = persister.QueryOver<GradeAllEntity>().List();
                if (result.Count > 0)
                    return result.Max(i => i.NumberValue);
                else
                    return -1;
            }
        }
        
        #endregion
        
        #region SelectMinDegree()

        /// <summary>
        /// Tanımlı dereceler içindeki en düşük değeri getirir
        /// </summary>
        public int SelectMinDegree()
        {
            using (var persister = new NPersister())
            {
                // Same full load as SelectMaxDegree, taking the minimum; -1 when no grade exists.
                var result = persister.QueryOver<GradeAllEntity>().List();
                if (result.Count > 0)
                    return result.Min(i => i.NumberValue);
                else
                    return -1;
            }
        }

        #endregion
        
        #region SelectNodeCountByActiveChart()

        /// <summary>
        /// Aktif chartda işlem yapacak olan senaryoId değerini alarak node sayısını getirir
        /// </summary>
        public int SelectNodeCountByActiveChart(int scenarioId)
        {
            using (var persister = new NPersister())
            {
                // The count is taken after List() loads every matching row, not by a COUNT query
                // in the database.
                return
                    persister.QueryOver<OrganizationHistoryDetailEntity>().Where(
                        c => c.ScenarioId == scenarioId).List().Count;
            }
        }
        
        #endregion
        
        #region SelectNodeCountByPassiveChart()

        /// <summary>
        /// Pasif chartda işlem yapacak olan scenarioId değerini alarak node sayısını getirir
        /// </summary>
        public int SelectNodeCountByPassiveChart(int scenarioId)
        {
            using (var persister = new NPersister())
            {
                return
                    persister.QueryOver<OrganizationDetailDetailEntity>().Where(
                        c => c.ScenarioId == scenarioId).List().Count;
            }
        }
        
        #endregion
        
        #region SelectRootByOrgMasterActiveChart()

        /// <summary>
        /// Aktif chartda işlem yapacak olan scenarioId değerini alarak kök node değerini getirir
        /// </summary>
        public int SelectRootNodeByActiveChart(int scenarioId)
        {
            using (var persister = new NPersister())
            {
                // The root is the row whose OrgMasterManagerId is 0 within the scenario; if
                // several match, the first returned is used, and none gives -1.
                var result = persister.QueryOver<OrganizationHistoryDetailEntity>().Where(
                    c => c.OrgMasterManagerId == 0 && c.ScenarioId == scenarioId).List();

                if (result.Count > 0)
                    return result.First().OrgMasterId.Value;
                else
                    return -1;

            }
        }
        
        #endregion
        
        #region SelectRootByOrgMasterPassiveChart()

        /// <summary>
        /// Pasif chartda işlem yapacak olan scenarioId değerini alarak kök node değerini getirir
        /// </summary>
        public int SelectRootNodeByPassiveChart(int scenarioId)
        {
            using (var persister = new NPersister())
            {
                // Passive-chart version of the root lookup, with the same first-match and -1
                // rules.
                var result = persister.QueryOver<OrganizationDetailDetailEntity>().Where(
                    c => c.OrgMasterManagerId == 0 && c.ScenarioId == scenarioId).List();

                if (result.Count > 0)
                    return result.First().OrgMasterId.Value;
                else
                    return -1;

            }
        }
        
        #endregion
        
        /// <summary>
        /// Showed chart application state
        /// </summary>
        /// <param name="scenarioId">The chart identifier.</param>
        public ScenarioStateEnum SelectScenarioState(int scenarioId)
        {
            using (var persister = new NPersister())
            {
                // Looks up the scenario by id; a missing scenario falls through to Passive below.
                var result = persister.QueryOver<ScenarioEntity>().Where(
                    c => c.Id == scenarioId).List();

                if (result.Count > 0)
                {
                    // Maps the stored state to the state shown for the chart: Passive stays
                    // Passive, OldActive becomes Apply, Active becomes ApplyAndActive. Any other
                    // stored value reaches the Passive default.
                    switch (result.First().Active.Value)
                    {
                        case ScenarioStateEnum.Passive:
                            return ScenarioStateEnum.Passive;
                        case ScenarioStateEnum.OldActive:
                            return ScenarioStateEnum.Apply;
                        case ScenarioStateEnum.Active:
                            return ScenarioStateEnum.ApplyAndActive;
                    }
                }

                return ScenarioStateEnum.Passive;
            }

            
        }

        /// <summary>
        /// Gets the active org chart.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <param name="defaultEntityId">The default entity identifier.</param>
        public int FindActiveOrgChart(int entityId, int defaultEntityId)
        {
            using (var persister = new NPersister())
            {
                int returnValue = -1;

                // Three-step fallback, each step matching only ApplyAndActive scenarios: first the
                // given entity, then defaultEntityId, then entity -1. The first step that finds a
                // row supplies the Id; if none does, the result is -1.
                var result = persister.QueryOver<ScenarioEntity>().Where(
                   c => c.Active == ScenarioStateEnum.ApplyAndActive && c.EntityId == entityId).List();

                if (result.Count > 0)
                {
                    returnValue = result.First().Id;
                }
                else
                {
                    result = persister.QueryOver<ScenarioEntity>().Where(
                   c => c.Active == ScenarioStateEnum.ApplyAndActive && c.EntityId == defaultEntityId).List();

                    if (result.Count > 0)
                    {
                        returnValue = result.First().Id;
                    }
                    else
                    {
                        result = persister.QueryOver<ScenarioEntity>().Where(
                       c => c.Active == ScenarioStateEnum.ApplyAndActive && c.EntityId == -1).List();

                        returnValue = result.Count > 0 ? result.First().Id : -1;
                    }
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the end date of sent chart.
        /// </summary>
        /// <param name="chartId">The chart identifier.</param>
        /// <returns>End date</returns>
        public DateTime? GetChartEndDate(int chartId)
        {
            using (var persister = new NPersister())
            {
                // The end date of a chart is the earliest application date that comes later than
                // its own. For charts applied on D1 < D2 < D3, the chart applied on D1 ends on D2.
                DateTime? appDate = persister.Get<ScenarioEntity>(chartId).ApplicationDate;

                var result = persister.QueryOver<ScenarioEntity>().Where(
                    i => i.ApplicationDate > appDate).List();

                if (result.Count > 0)
                {
                    // Sorting happens in memory after all later scenarios are loaded, and the
                    // earliest one's date is returned.
                    return result.OrderBy(i => i.ApplicationDate).First().ApplicationDate;
                }
            }

            // When no later chart exists, the result is DateTime.MinValue wrapped in a nullable,
            // never null, so callers can read .Value directly.
            return new DateTime?(DateTime.MinValue);
        }

        /// <summary>
        /// Gets the chart data.
        /// </summary>
        /// <param name="filter">The filter.</param>
        public ScenarioRootDTO GetChartData(OrgChartFilterDTO filter)
        {
            // Starts with neither flag set and UniqueId 0, which callers see when no search runs
            // or nothing narrows the result.
            ScenarioRootDTO scenarioRoot = new ScenarioRootDTO()
            {
                IsMultipleResult = false,
                IsEmptyResult = false,
                UniqueId = 0,
                ScenarioList = new List<ScenarioDTO>()
            };

            // A ChartId of 0 means "use the active chart" for the logged-on company, falling back
            // to the product default entity.
            int chartId = filter.ChartId == 0 ? FindActiveOrgChart(LogonDetail.Current.CompanyId,
                                                                    ProductConf.DefaultEntityId) : filter.ChartId;

            // The node search runs only when no node is preselected (UniqueId 0). On the B2E
            // portal it also needs StartOrganizationSchemaOnB2E to be "All"; on every other portal
            // type this condition is true.
            if ((LogonDetail.Current.PortalType == Dorlevel.HR.Entity.Common.PortalTypeEnum.B2E
                ? SettingsHelper.Instance.StartOrganizationSchemaOnB2E == "All" : true) && filter.UniqueId == 0)
            {
                // Because && binds tighter than ||, EmployeeId counts only when it is non-empty
                // and not "0"; any single non-empty code is enough to search.
                if(!string.IsNullOrEmpty(filter.MainRegionCode) ||
                    !string.IsNullOrEmpty(filter.SubRegionCode) ||
                    !string.IsNullOrEmpty(filter.SectionCode) ||
                    !string.IsNullOrEmpty(filter.DepartmentCode) ||
                    !string.IsNullOrEmpty(filter.UnitCode) ||
                    !string.IsNullOrEmpty(filter.PositionCode) ||
                    !string.IsNullOrEmpty(filter.GroupCode) ||
                    !string.IsNullOrEmpty(filter.EmployeeId) && filter.EmployeeId != "0")
                {
                    // Outcome by row count: 0 rows sets IsEmptyResult, more than one sets
                    // IsMultipleResult, and exactly one sets UniqueId.
                    IList result = FindOrgNode(chartId, filter);

                    if (result.Count == 0)
                    {
                        scenarioRoot.IsEmptyResult = true;
                    }
                    else if (result.Count > 1)
                    {
                        scenarioRoot.IsMultipleResult = true;
                    }
                    else
                    {
                        // Runs once because exactly one row exists; each row is a list of column
                        // values whose first entry is the node's unique id.
                        foreach (IList<object> item in result)
                        {
                            scenarioRoot.UniqueId = Convert.ToInt32(item[0]);
                        }
                    }
                }
            }

            // The scenario state chooses the table queried below: Apply or ApplyAndActive read
            // applied data, Passive reads the draft chart table.
            var chartState = SelectScenarioState(chartId);

            bool isApply = (chartState == ScenarioStateEnum.Apply || chartState == ScenarioStateEnum.ApplyAndActive);
            bool isApplyAndActive = chartState == ScenarioStateEnum.ApplyAndActive;

            using (var persister = new NPersister())
            {
                Dorlevel.Framework.Persister.Database.Provider.NDbCommand command = persister.CreateDbCommand();

                command.CommandType = CommandType.Text;
                // Rows are read by position, so this column order is a contract with the reader
                // below. 0 is UniqueId, 1 OZLUKID, 2 ADI, 3 SOYADI, 5 ManagerId, 8 POZISYON_ISIM,
                // 9 INCKEYNO, 12 ASISTAN, 15 HASFOLLOWING, 17 GROUPCODE, and 20 to 25 hold the
                // region to position codes. Inserting or removing a column before these shifts
                // every later ordinal.
                command.CommandText = "SELECT UNIQUEID as UniqueId,OZLUKID,ADI,SOYADI,BASTAR,MANAGERID as ManagerId,POZISYON_KOD, '' AS RESIM,POZISYON_ISIM,INCKEYNO,( + ',' +ISNULL(DEPT_ISIM,'')) AS TUM_ISIM, EXTENDVERTICAL as ExtendVertical, CASE WHEN ASISTAN = 'E' THEN 'True' ELSE '' END AS ASISTAN ,SECONDMANAGERID, '' AS RESIMSTR , HASFOLLOWING,GROUPID,GROUPCODE, CONVERT(VARCHAR(MAX), OZLUKID) AS EMPLIST, CONVERT(VARCHAR(MAX), INCKEYNO) AS INCKEYLIST, ANABOLGE_KOD, ALTBOLGE_KOD, BOLUM_KOD, DEPARTMAN_KOD, BIRIM_KOD, POZISYON_KOD";
                DateTime? endDate;

                // When ShowFunctionalSupervisor is set, each branch appends MATRIS to its table
                // name. Only the table and WHERE clause differ between branches.
                if (isApply)
                {
                    if (isApplyAndActive)
                    {
                        // ApplyAndActive charts read the scenario rows whose BITTAR equals the
                        // start of the next chart, plus the root row with MANAGERID 0. The date is
                        // written with en-US culture so the string format does not depend on the
                        // server culture; with no later chart it is DateTime.MinValue.
                        endDate = GetChartEndDate(chartId);

                        command.CommandText +=
                            " FROM ORGGECDETOLDSCEN" + (filter.ShowFunctionalSupervisor ? "MATRIS" : String.Empty) +
                            " WHERE SENARYOID= " + chartId +
                            " AND (BITTAR = '" + endDate.Value.ToString(new CultureInfo("en-US")) + "' OR MANAGERID = 0)";
                    }
                    else
                    {
                        // Apply-only charts read open rows, those with BITTAR null, from the
                        // applied table.
                        command.CommandText +=                            
                            " FROM ORGGECDET" + (filter.ShowFunctionalSupervisor ? "MATRIS" : String.Empty) +
                            " WHERE BITTAR IS NULL AND SENARYOID=" + chartId;
                    }
                }
                else
                {
                    // Passive charts read open rows that have a manager id, including the root
                    // whose manager is 0.
                    command.CommandText +=
                        " FROM ORGCHARTDET" + (filter.ShowFunctionalSupervisor ? "MATRIS" : String.Empty) +
                        " WHERE BITTAR IS NULL AND MANAGERID IS NOT NULL AND SENARYOID=" + chartId;
                }

                // Every branch limits LEVEL to 0 through 999 and orders by UNIQUEID, so nodes come
                // back in id order.
                command.CommandText += " AND LEVEL >= 0 AND LEVEL <= 999 ORDER BY UNIQUEID";

                IDataReader dataReader = command.ExecuteReader();

                while (dataReader.Read())
                {
                    // Null columns become null ids, empty strings, 0 or false. The SQL turns
                    // ASISTAN 'E' into 'True', a GROUPCODE of "0" is treated as no group, and
                    // HASFOLLOWING 1 means true. FullName joins first and last name with a space,
                    // so a row with both missing yields " ".
                    var item = new ScenarioDTO()
                    {
                        Id = !dataReader.IsDBNull(0) ? dataReader.GetInt32(0) : (int?)null,
                        PId = !dataReader.IsDBNull(5) ? dataReader.GetInt32(5) : (int?)null,
                        Title = !dataReader.IsDBNull(8) ? GetConvertedString(dataReader, 8) : string.Empty,
                        FullName = (!dataReader.IsDBNull(2) ? GetConvertedString(dataReader, 2) : string.Empty) + " " + (!dataReader.IsDBNull(3) ? GetConvertedString(dataReader, 3) : string.Empty),
                        EmployeeId = !dataReader.IsDBNull(1) ? dataReader.GetInt32(1) : 0,
                        IncKeyNo = !dataReader.IsDBNull(9) ? dataReader.GetInt32(9) : 0,
                        Image = string.Empty,
                        IsAssistant = !dataReader.IsDBNull(12) ? dataReader.GetString(12) == "True" : false,
                        MainRegionCode = !dataReader.IsDBNull(20) ? dataReader.GetString(20) : string.Empty,
                        SubRegionCode = !dataReader.IsDBNull(21) ? dataReader.GetString(21) : string.Empty,
                        SectionCode = !dataReader.IsDBNull(22) ? dataReader.GetString(22) : string.Empty,
                        DepartmentCode = !dataReader.IsDBNull(23) ? dataReader.GetString(23) : string.Empty,
                        UnitCode = !dataReader.IsDBNull(24) ? dataReader.GetString(24) : string.Empty,
                        PositionCode = !dataReader.IsDBNull(25) ? dataReader.GetString(25) : string.Empty,
                        GroupCode = !dataReader.IsDBNull(17) ? dataReader.GetString(17) == "0" ? string.Empty : dataReader.GetString(17) : string.Empty,
                        HasFollowing = !dataReader.IsDBNull(15) ? dataReader.GetInt32(15) == 1 : false
                    };
                    scenarioRoot.ScenarioList.Add(item);
                }
            }

            //İlk data ismine şirket ismi atanır
            var rootNodes = scenarioRoot.ScenarioList.Where(i => i.PId == 0).ToList();
            if (rootNodes.Assigned() && rootNodes.Count > 0)
            {
                // Only the first root gets the company name; any other root keeps the name built
                // from its row.
                rootNodes.FirstOrDefault().FullName = SettingsHelper.Instance.CompanyName;
            }

            return scenarioRoot;
        }

        #region Private
        //Convert string values to turkish latin
        private string GetConvertedString(IDataReader data, int i)
        {
            // GetString throws on a null column, so callers check IsDBNull first.
            var orgString = data.GetString(i);
            var convertedStr = string.Empty;  
            
            // The conversion runs only when ProductConf.UseLatin1Conversion is on. If it is off,
            // or the converted text is empty, the original string is returned.
            if (ProductConf.UseLatin1Conversion)        
                convertedStr = Formatter.Latin1ToTurkish(orgString);
            
            return convertedStr != string.Empty ? convertedStr : orgString;
        }
        #endregion

        /// <summary>
        /// Bir orgChart da şirket, organizasyon, pozisyon, personel kısıntılarına göre arama yapıldığında sonuçların listelenmesini sağlar
        /// </summary>
        /// <param name="chartId">Aktif chart</param>
        /// <param name="filter">Aranrken kullanılan kısıtlar</param>
        /// <returns>Aranan node değeri</returns>
        public static IList FindOrgNode(int chartId, OrgChartFilterDTO filter)
        {
            using (var persister = new NPersister())
            {
                // Missing filter values are passed as empty strings, and a missing EmployeeId as
                // 0, so every named-query parameter is always bound. The chart id goes in as
                // SCENARIOCODE. Each returned row is read by GetChartData as a list whose first
                // entry is the node id.
                return persister.GetNamedQuery("FindBestFitOrgNode")
                                .SetString("MAINREGIONCODE", !string.IsNullOrEmpty(filter.MainRegionCode) ? filter.MainRegionCode : string.Empty)
                                .SetString("SUBREGIONCODE", !string.IsNullOrEmpty(filter.SubRegionCode) ? filter.SubRegionCode : string.Empty)
                                .SetString("SECTIONCODE", !string.IsNullOrEmpty(filter.SectionCode) ? filter.SectionCode : string.Empty)
                                .SetString("DEPARTMENTCODE", !string.IsNullOrEmpty(filter.DepartmentCode) ? filter.DepartmentCode : string.Empty)
                                .SetString("UNITCODE", !string.IsNullOrEmpty(filter.UnitCode) ? filter.UnitCode : string.Empty)
                                .SetString("POSITIONCODE", !string.IsNullOrEmpty(filter.PositionCode) ? filter.PositionCode : string.Empty)
                                .SetInt32("EMPLOYEEID", !string.IsNullOrEmpty(filter.EmployeeId) ? filter.EmployeeId.ToInt() : 0)
                                .SetInt32("SCENARIOCODE", chartId)
                                .SetString("EMPGROUPCODE", !string.IsNullOrEmpty(filter.GroupCode) ? filter.GroupCode : string.Empty)
                                .List();
            }
        }

        /// <summary>
        /// Chart filter alanlarına çekilecek olan aktif chart'ın id'sini döndürür
        /// </summary>
        /// <returns>Aktif charts</returns>
        public int GetActiveScenarioId()
        {
            using (var persister = new NPersister())
            {
                // Unlike FindActiveOrgChart, this ignores the entity and takes the first
                // ApplyAndActive scenario of any entity, or -1 when none exists.
                var result =
                    persister.QueryOver<ScenarioEntity>().Where(
                        c => c.Active == ScenarioStateEnum.ApplyAndActive).List();

                return result.Count > 0 ? result.First().Id : -1;
            }
        }

        /// <summary>
        /// Gets the position detail.
        /// </summary>
        /// <param name="incKeyNo">The inc key no.</param>
        public OrganizationNodeInfo GetPositionDetail(int incKeyNo)
        {
            // Loads the node info by primary key through BaseDAO rather than a local NPersister.
            return BaseDAO.Get<OrganizationNodeInfo>(incKeyNo);
        }

        /// <summary>
        /// Passes orgMasterId through as given, even when it is null, and returns the integer ids
        /// produced by the named query.
        /// </summary>
        public IList<int> GetEmployeesByOrgMasterAndLevel(int? orgMasterId, int level)
        {
            using (var session = new NPersister())
            {
                var result = session
                                .GetNamedQuery("EmployeesByOrgMasterAndLevelQuery")
                                .SetParameter("orgMasterId", orgMasterId)
                                .SetParameter("level", level)
                                .List<int>();

                return result;
            }
        }

        /// <summary>
        /// Same parameter binding as GetEmployeesByOrgMasterAndLevel, but runs the named query that
        /// selects by a level below the given one.
        /// </summary>
        public IList<int> GetAllEmployeesSmallerThanLevelByOrgMaster(int? orgMasterId, int level)
        {
            using (var session = new NPersister())
            {
                var result = session
                                .GetNamedQuery("AllEmployeesSmallerThanLevelByOrgMasterQuery")
                                .SetParameter("orgMasterId", orgMasterId)
                                .SetParameter("level", level)
                                .List<int>();

                return result;
            }
        }
    }
}
