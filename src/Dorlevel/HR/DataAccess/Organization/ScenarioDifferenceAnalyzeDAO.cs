using NHibernate;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib.Helpers.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;

namespace Dorlevel.HR.DataAccess.Organization
{
    public class ScenarioDifferenceAnalyzeDAO
    {
        /// <summary>
        /// Column 0 is a database enum value turned into its resource text, column 1 is the count
        /// the percentages use, and column 2 goes to FullCount. Counts 3 and 1 give a total of 4,
        /// so the rows get 75 and 25.
        /// </summary>
        private static IEnumerable<ScenarioDemographicItemDTO> GetDemographicItemFromQuery(IQuery query, Type type)
        {
            // List runs the query right away, inside the caller's using block. The Select below
            // only projects rows already in memory, so enumerating the result after the persister
            // is disposed does not touch the session.
            var results = query.List<object[]>();
            // The sum uses Convert and accepts any numeric column type. TotalCount and FullCount
            // below use a direct unboxing cast, so columns 1 and 2 must come back as Int32.
            var totalSum = results.Select(item => Convert.ToInt32(item[1])).Sum();
            return results.Select(items =>
            new ScenarioDemographicItemDTO()
            {
                Name = HrEnumHelper.GetEnumResourceValueFromDbValue(type, items[0]),
                TotalCount = (int)items[1],
                FullCount = (int)items[2],
                TotalPercentage = Math.Round((Convert.ToDouble(Convert.ToInt32(items[1])) / totalSum) * 100, 2)
            });
        }

        /// <summary>
        /// This overload is for queries whose first column is already display text, such as age
        /// bands, so no enum lookup is done.
        /// </summary>
        private static IEnumerable<ScenarioDemographicItemDTO> GetDemographicItemFromQuery(IQuery query)
        {
            var results = query.List<object[]>();
            var totalSum = results.Select(item => Convert.ToInt32(item[1])).Sum();
            return results.Select(items =>
            new ScenarioDemographicItemDTO()
            {
                Name = (string)items[0],
                TotalCount = (int)items[1],
                FullCount = (int)items[2],
                TotalPercentage = Math.Round((Convert.ToDouble(Convert.ToInt32(items[1])) / totalSum) * 100, 2)
            });
        }

        /// <summary>
        /// The Passive and Active variants differ only in the named query they run. Each enum type
        /// must match the values the query returns in its first column.
        /// </summary>
        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgGenderDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgGenderDistribution").
                    SetParameter<int>("scenarioId", scenarioId);

                return GetDemographicItemFromQuery(query, typeof(GenderEnum));
            }

        }
        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgGraduatedEducationLevelDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgGraduatedEducationLevelDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(EducationLevelEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgCivilStateDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgCivilStateDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(CivilStateEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgBloodGroupDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgBloodGroupDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(BloodGroupEnum));
            }
        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgSmokeDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgSmokeDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(Entity.SmokeEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetPassiveOrgAgeDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgAgeDistribution");
                query.SetParameter<int>("scenarioId", scenarioId);
                // Age bands come back as text, so the overload without an enum type is used.
                return GetDemographicItemFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> GetPassiveOrgEmployeeOrgItemDetails_AllEmployees(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                // AliasToBean fills the DTO by matching the query's column aliases to property
                // names. An alias that has no matching property fails when the query runs.
                var query = persister.GetNamedQuery("GetPassiveOrgEmployeeOrgItemDetails_AllEmployees").
                     SetParameter<int>("scenarioId", scenarioId).
                     SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeOrgItemDetailsDTO>());
                return query.List<ScenarioEmployeeOrgItemDetailsDTO>();
            }
        }

        public static IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> GetPassiveOrgEmployeeOrgItemDetails(int employeeId, int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetPassiveOrgEmployeeOrgItemDetails").
                     SetParameter<int>("scenarioId", scenarioId).
                     SetParameter<int>("employeeId", employeeId).
                     SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeOrgItemDetailsDTO>());
                return query.List<ScenarioEmployeeOrgItemDetailsDTO>();
            }
        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgGenderDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgGenderDistribution").
                    SetParameter<int>("scenarioId", scenarioId);

                return GetDemographicItemFromQuery(query, typeof(GenderEnum));
            }

        }
        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgGraduatedEducationLevelDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgGraduatedEducationLevelDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(EducationLevelEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgCivilStateDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgCivilStateDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(CivilStateEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgBloodGroupDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgBloodGroupDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(BloodGroupEnum));
            }
        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgSmokeDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgSmokeDistribution").
                    SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query, typeof(Entity.SmokeEnum));
            }

        }

        public static IEnumerable<ScenarioDemographicItemDTO> GetActiveOrgAgeDistribution(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgAgeDistribution");
                query.SetParameter<int>("scenarioId", scenarioId);
                return GetDemographicItemFromQuery(query);
            }
        }

        public static IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> GetActiveOrgEmployeeOrgItemDetails_AllEmployees(int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgEmployeeOrgItemDetails_AllEmployees").
                     SetParameter<int>("scenarioId", scenarioId).
                     SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeOrgItemDetailsDTO>());
                return query.List<ScenarioEmployeeOrgItemDetailsDTO>();
            }
        }

        public static IEnumerable<ScenarioEmployeeOrgItemDetailsDTO> GetActiveOrgEmployeeOrgItemDetails(int employeeId, int scenarioId)
        {
            using (NPersister persister = new NPersister())
            {
                var query = persister.GetNamedQuery("GetActiveOrgEmployeeOrgItemDetails").
                     SetParameter<int>("scenarioId", scenarioId).
                     SetParameter<int>("employeeId", employeeId).
                     SetResultTransformer(Transformers.AliasToBean<ScenarioEmployeeOrgItemDetailsDTO>());
                return query.List<ScenarioEmployeeOrgItemDetailsDTO>();
            }
        }
    }
}
