/*
 * Reads stored report sources through a persister and turns database schemas into report column
 * lists. Sources can be listed, searched by description or checked by name. A view name or a
 * custom SQL select becomes columns by running a query, loading its schema and mapping that schema
 * in GetColumnsForSQL. Custom SQL is accepted only when every table it names matches a stored
 * source name, compared in upper case.
 */
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Persister.Sql;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.Reporting.Engine.Entity.Common;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Data;

namespace Dorlevel.Reporting.Engine
{
    public class DefaultDataSource
    {
        public DefaultDataSource() { }
        
        private static CultureInfo Culture = CultureInfo.GetCultureInfo("en-US");

        public virtual ReportSource[] GetReportSources()
        {
            using (var persister = new NPersister())
            {
                // ToArray builds the array before the using block disposes the persister.
                var res = persister.QueryOver<ReportSource>().List().ToArray();
                return res;
            }
        }

        public virtual ReportSource[] SearchReportSources(string keyword)
        {
            using (var persister = new NPersister())
            {
                // The keyword may sit anywhere inside SourceDescription, so "sales" finds "Monthly
                // sales summary".
                var res = persister.QueryOver<ReportSource>().
                    Where(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property<ReportSource>(s => s.SourceDescription), keyword, NMatchMode.Anywhere)).List().ToArray();
                return res;
            }
        }

        public virtual ReportColumn[] ParseSource(string view)
        {
            using (var persister = new NPersister())
            {
                var dbAdp = persister.CreateDbDataAdapter();
                // The view name goes through NDbUtil.GetCompanyTableName before it is placed in
                // the query, and the loaded schema supplies the columns.
                dbAdp.SelectCommand.CommandText = "SELECT * FROM " + NDbUtil.GetCompanyTableName(view);
                var schema = dbAdp.LoadSchema();
                return GetColumnsForSQL(schema);
            }
        }

        public virtual ReportColumn[] ParseCustomSql(string sql)
        {
            //sadece select kelimesinin kullanıldığından emin olmak istiyoruz, inner select yazılmak istenmesi ihtimali var.
            var selectStmt = NSelectStatement.Create(sql);

            GetReportSources();
            // Each table in the statement must match a source Name ignoring case, so "orders"
            // passes when a source is named "ORDERS". One unmatched table stops the whole parse
            // with an exception.
            for (int i = 0; i < selectStmt.Tables.Length; i++)
            {
                var dataSourceCheck = GetReportSources();
                var reportDataSource =
                    dataSourceCheck.Where(s => s.Name.ToUpper() == selectStmt.Tables[i].ToUpper());
                if (reportDataSource.Count() == 0)
                    throw new Exception("Invalid report data source");
            }

            //bir sqlin bütün kolonlarını almak için "1=2" gibi bir sonuç olmayacak koşul belirlenir.
            selectStmt.ClearWhere();
            selectStmt.AddWhere("", "1=2");

            //girilen sqlin sonucundaki kolonlar elde edilmek istenirse select bloğundaki bütün isimler kolon olarak döner, bu nedenle bu yaklaşım seçildi.
            using (var persister = new NPersister())
            {
                NDbDataAdapter dbAdp = persister.CreateDbDataAdapter();
                // ToString renders the rewritten statement, so the replaced WHERE is what reaches
                // the database, not the caller's text.
                dbAdp.SelectCommand.CommandText = selectStmt.ToString();
                var schema = dbAdp.LoadSchema();
                return GetColumnsForSQL(schema);
            }
        }

        protected ReportColumn[] GetColumnsForSQL(DataTable schema)
        {
            var colList = schema.Columns;
            var columns = new List<ReportColumn>();
            // Index is the zero-based column position. Columns Id (Int32) and Name (String) become
            // {Id, 0, "Int32"} and {Name, 1, "String"}, because DataType.Name is the short CLR
            // type name.
            for (int j = 0; j < colList.Count; j++)
            {
                var column = colList[j];
                columns.Add(new ReportColumn
                {
                    Name = column.ColumnName,
                    Index = j,
                    Type = column.DataType.Name
                });
            }
            return columns.ToArray();
        }
        public bool Exists(string source)
        {
            // Loads every source and compares names in upper case, so "orders" exists when a
            // source is named "Orders".
            return GetReportSources().Where(s => s.Name.ToUpper() == source.ToUpper()).Count() > 0;
        }
    }
}
