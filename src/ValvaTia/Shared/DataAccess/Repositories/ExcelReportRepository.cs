      using System.Data;
      using System.Text;
      using Dapper;
      using ValvaTia.Shared.DataAccess.Entities;
      using ValvaTia.Shared.DataAccess.Repositories.Contracts;

      namespace ValvaTia.Shared.DataAccess.Repositories
      {
          public class ExcelReportRepository : RepositoryBase<DORRANORXlSmart>, IExcelReportRepository
          {
              public ExcelReportRepository(IDbTransaction transaction)
                  : base(transaction) { }

              /// <summary>
              /// Returns the columns of one report ordered by Id, so callers get the same column
              /// order on each call.
              /// </summary>
              public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<DORRANORXlSmartColumn>> GetColumnsAsync(int reportId)
              {
                  var query = new StringBuilder();
                  query.AppendLine("SELECT [Id] AS Id, [REPORTID] AS ReportId, [NAME] AS Name, [NEWNAME] AS NewName, [SELECTED] AS Selected FROM DORRANOR_XLSMART_COLUMNS");
                  query.AppendLine(" WHERE [REPORTID] = @reportId ORDER BY Id");
                  return await Connection.QueryAsync<DORRANORXlSmartColumn>(query.ToString(), new
                  {
                        reportId
                  }, Transaction);
              }

              /// <summary>
              /// A null reportId matches no rows because R.ID = NULL is never true, so the result
              /// is empty. The join also leaves out filters whose REPORTID has no DORRANOR_XLSMART
              /// row.
              /// </summary>
              public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<DORRANORXlSmartFilter>> GetFiltersAsync(int? reportId)
              {
                  var query = new StringBuilder();
                  query.AppendLine("SELECT F.NAME AS FieldName, F.FILTER AS Filter, F.VALUE1 AS FilterValue1, F.VALUE2 AS FilterValue2 FROM DORRANOR_XLSMART_FILTERS F");
                  query.AppendLine("INNER JOIN DORRANOR_XLSMART R ON R.ID = F.REPORTID");
                  query.AppendLine("WHERE R.ID = @reportId");
                  return await Connection.QueryAsync<DORRANORXlSmartFilter>(query.ToString(), new
                  {
                        reportId
                  }, Transaction);
              }
          }
      }
