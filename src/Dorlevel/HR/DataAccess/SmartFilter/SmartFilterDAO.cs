/*
 * Runs a caller-supplied SQL query through the persister's data adapter and maps each returned
 * row, by fixed column position, into a PerformanceEmployeeEntity that wraps an EmployeeEntity
 * with optional department, section, position, unit and region sub-entities. The paged overload
 * calls the unpaged one and slices a single page out of the full in-memory result, so every page
 * request loads and maps the whole result set.
 */
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dorlevel.HR.DataAccess.SmartFilter
{
    public class SmartFilterDAO
    {

        #region Classic Methods

        /// <summary>
        /// currentPage is 1-based and must be at least 1, since a lower value makes offset negative
        /// and ElementAt throws. For example, page 3 of size 10 gives offset 20 and boundry 30, and
        /// with 25 rows boundry is clamped to 25, so the page holds rows 20 to 24.
        /// </summary>
        public static PageOf<PerformanceEmployeeEntity> Get<T>(string sql, int currentPage, int pageSize)
        {
            int offset = (currentPage - 1) * pageSize;
            int boundry = offset + pageSize;
            var data = Get<T>(sql);
            PageOf<PerformanceEmployeeEntity> results = new PageOf<PerformanceEmployeeEntity>();

            List<PerformanceEmployeeEntity> dataList = new List<PerformanceEmployeeEntity>();

            if (data != null)
            {
                List<PerformanceEmployeeEntity> list = new List<PerformanceEmployeeEntity>();
                foreach (var g in data)
                {
                    list.Add(g);
                }

                // Clamping keeps the last, partial page from reading past the end. When offset is
                // already past the end, the loop does not run and the page is empty.
                if (boundry > list.Count)
                {
                    boundry = list.Count;
                }

                for (int i = offset; i < boundry; i++)
                {
                    dataList.Add(list.ElementAt(i));
                }

                // These properties are set only inside the null check, so a null result returns a
                // PageOf with default values.
                results.PageNumber = currentPage;
                results.PageOfResults = dataList;
                // PageSize holds the number of rows actually on this page, not the requested size,
                // while Total counts every row the query returned.
                results.PageSize = dataList.Count;
                results.Total = list.Count;

            }

            return results;

        }

        /// <summary>
        /// The SQL is run exactly as given. Its columns must follow a fixed layout: 0 is the name,
        /// 1 the id, 2 the code, 12 to 14 the section, department and position codes, 15 to 17
        /// their names, 18 and 19 the unit code and name, and 23 to 26 the main and sub region
        /// codes followed by their names.
        /// </summary>
        public static IList<PerformanceEmployeeEntity> Get<T>(string sql)
        {
            IList<PerformanceEmployeeEntity> dataList = null;

            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter adapter = persister.CreateDbDataAdapter())
                {
                    dataList = new List<PerformanceEmployeeEntity>();

                    DataTable dt = new DataTable();

                    adapter.SelectCommand.CommandText = sql;

                    dt = adapter.LoadTable(true);

                    foreach (DataRow dr in dt.Rows)
                    {
                        EmployeeEntity e;

                        EmployeeEntity entity = new EmployeeEntity();
                        // These direct casts throw if column 1 is not an Int32 or if any of
                        // columns 0 to 2 is a database null.
                        entity.EmployeeId =  (System.Int32)dr.ItemArray[1];                        
                        entity.EmployeeCode = (string)dr.ItemArray[2];
                        entity.Name = (string)dr.ItemArray[0];
                        // Database nulls are detected by the value's type name and become null
                        // codes.
                        entity.DepartmentCode = dr.ItemArray[13].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[13];
                        entity.SectionCode = dr.ItemArray[12].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[12];
                        entity.PositionCode = dr.ItemArray[14].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[14];
                        entity.UnitCode = dr.ItemArray[18].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[18];
                        entity.MainRegionCode = dr.ItemArray[23].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[23];
                        entity.SubRegionCode = dr.ItemArray[24].GetType().Name == "DBNull" ? null : (string)dr.ItemArray[24];
                        e = entity;

                        // Each sub-entity is built only when its code column is not null. Its name
                        // column is then cast directly, so a null name next to a non-null code
                        // throws.
                        if (dr.ItemArray[13].GetType().Name != "DBNull")
                            e.Department = new DepartmentEntity { Name = (string)dr.ItemArray[16], Code = (string)dr.ItemArray[13] };
                        if (dr.ItemArray[12].GetType().Name != "DBNull")
                            e.Section = new OrganizationalSectionEntity { Name = (string)dr.ItemArray[15], Code = (string)dr.ItemArray[12] };
                        // Position alone maps a null name to an empty string.
                        if (dr.ItemArray[14].GetType().Name != "DBNull")
                            e.Position = new PositionEntity { Name = (string)(dr.ItemArray[17].GetType().Name == "DBNull" ? "" : dr.ItemArray[17]), Code = (string)(dr.ItemArray[14].GetType().Name == "DBNull" ? "" : dr.ItemArray[14]) };
                        if (dr.ItemArray[18].GetType().Name != "DBNull")
                            e.Unit = new UnitEntity { Name = (string)dr.ItemArray[19], Code = (string)dr.ItemArray[18] };
                        if (dr.ItemArray[23].GetType().Name != "DBNull")
                            e.MainRegion = new MainRegionEntity { Name = (string)dr.ItemArray[25], Code = (string)dr.ItemArray[23] };
                        if (dr.ItemArray[24].GetType().Name != "DBNull")
                            e.SubRegion = new SubRegionEntity { Name = (string)dr.ItemArray[26], Code = (string)dr.ItemArray[24] };
                        

                        PerformanceEmployeeEntity performanceEmp = new PerformanceEmployeeEntity
                        {
                            Employee = e

                        };

                        dataList.Add(performanceEmp);
                    }
                }
            }

            // A query with no rows returns an empty list, not null.
            return dataList;
        }

        #endregion
    }
}
