using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DataAccess.Employee
{
    /// <summary>
    /// Çalışan profili dağılımları (cinsiyet, yaş, öğrenim, yaka, kıdem) ve grup şirketleri
    /// </summary>
    public static class EmployeeProfileDAO
    {
        public static List<GroupCompanyEntity> GetGroupCompany()
        {
            return BaseDAO.GetAll<GroupCompanyEntity>().ToList();
        }

        public static int GetGroupCompanyCount()
        {
            return GetGroupCompany().Count;
        }

        public static List<PieChartPercantageEntity> GetEmployeeGenderProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            return GetProfileData(conditionSql, reportDate, companyCode);
        }

        public static List<PieChartPercantageEntity> GetEmployeeAgeProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            return GetProfileData(conditionSql, reportDate, companyCode);
        }

        public static List<PieChartPercantageEntity> GetEmployeeStudyProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            return GetProfileData(conditionSql, reportDate, companyCode);
        }

        public static List<PieChartPercantageEntity> GetEmployeeCollarProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            return GetProfileData(conditionSql, reportDate, companyCode);
        }

        public static List<PieChartPercantageEntity> GetEmployeeLevelProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            return GetProfileData(conditionSql, reportDate, companyCode);
        }

        /// <summary>
        /// Bordro entegrasyonunun verdiği sorguyu (ilk kolon dağılım adı, KISISAY kişi sayısı; COMPANYCODE ve REPORTDATE parametreleri)
        /// çalıştırır ve her grubun yüzdesini hesaplar
        /// </summary>
        private static List<PieChartPercantageEntity> GetProfileData(string conditionSql, DateTime? reportDate, string companyCode)
        {
            var result = new List<PieChartPercantageEntity>();

            if (string.IsNullOrWhiteSpace(conditionSql))
                return result;

            DataTable table;
            using (var persister = new NPersister())
            {
                using (NDbDataAdapter dap = persister.CreateDbDataAdapter())
                {
                    dap.SelectCommand.CommandText = conditionSql;
                    dap.SelectCommand.AddParameter("COMPANYCODE", (object)companyCode ?? DBNull.Value);
                    dap.SelectCommand.AddParameter("REPORTDATE", (object)reportDate ?? DBNull.Value);
                    table = dap.LoadTable();
                }
            }

            // the count's column as the database names it (PostgreSQL folds the query's KISISAY to kisisay, which Mono's DataTable does not find by KISISAY)
            DataColumn count = table.Columns.Cast<DataColumn>().First(column => string.Equals(column.ColumnName, "KISISAY", StringComparison.OrdinalIgnoreCase));
            double total = table.Rows.Cast<DataRow>().Sum(row => Convert.ToDouble(row[count]));
            if (total <= 0)
                return result;

            foreach (DataRow row in table.Rows)
            {
                result.Add(new PieChartPercantageEntity
                {
                    Source = row[0] == DBNull.Value ? string.Empty : row[0].ToString(),
                    Percentage = Math.Round(Convert.ToDouble(row[count]) * 100 / total, 2)
                });
            }

            return result;
        }
    }
}
