using System.Data;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Kullanıcı profilleri için repository class.
    /// </summary>
    public class UserProfileRepository : RepositoryBase<DORRANORUserProfile>, IUserProfileRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserProfileRepository(IDbTransaction transaction) : base(transaction) { }

        /// <summary>
        /// Kullanıcı Id'sine göre profil bilgilerini günceller.
        /// </summary>
        /// <param name="userProfile">Tablo objesi.</param>
        public async Task UpdateUserProfileByUserIdAsync(DORRANORUserProfile userProfile)
        {
            StringBuilder query = new StringBuilder();
            // Only PHOTO is written and other profile columns are left as they are. Dapper binds
            // @Photo and @UserId from the entity's properties, so the entity must carry the user
            // id, and every row with that USER_ID gets the photo.
            query.AppendLine("UPDATE DORRANOR_USERPROFILES SET [PHOTO]= @Photo WHERE [USER_ID] = @UserId");

            await Connection.ExecuteAsync(query.ToString(), userProfile, Transaction);
        }

        /// <summary>
        /// Kullanıcı Id'sine göre profil bilgilerini getirir.
        /// </summary>
        /// <param name="userId">Kullanıcı Id'si.</param>
        public async Task<DORRANORUserProfile> FindByUserIdAsync(int userId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [USER_ID] = @userId");

            // Returns null when the user has no profile row. If several rows match, the first one
            // is returned, and with no ORDER BY their order is not fixed.
            return await Connection.QueryFirstOrDefaultAsync<DORRANORUserProfile>(query.ToString(), new { userId }, Transaction);
        }

        /// <summary>
        /// Kullanıcı Id'sine göre profil bilgilerini siler.
        /// </summary>
        /// <param name="userId">Kullanıcı Id'si.</param>
        public async Task DeleteByUserIdAsync(int userId)
        {
            StringBuilder query = new StringBuilder();
            // Removes every profile row of the user. Matching no row is not an error.
            query.AppendLine("DELETE DORRANOR_USERPROFILES WHERE USER_ID = @userId");

            await Connection.ExecuteAsync(query.ToString(), new { userId }, Transaction);
        }

        /// <summary>
        /// Stored Procedure'ları oluşturur.
        /// </summary>
        public void InitializeStoredProcedure()
        {
            // The procedure is created only when it is absent, so an existing procedure keeps its
            // old body after the text below is edited. CREATE PROCEDURE must start its own batch,
            // which is why it runs through exec with its quotes doubled. An existing
            // #TMPSSIRKET_YETKI from the caller is emptied and reused.
            var schemaUpdateQuery = @"IF NOT EXISTS (SELECT 1 
            FROM sysobjects
            WHERE id = object_id(N'[dbo].[NSP_NAVIGATOR_YETKI]')
                   and OBJECTPROPERTY(id, N'IsProcedure') = 1)
            BEGIN
                exec('CREATE PROCEDURE [dbo].[NSP_NAVIGATOR_YETKI](@SSOUSER_ID INT)  
                        AS
                        BEGIN

                            DECLARE @SIRKET VARCHAR(30)

                            DECLARE @STRSQL NVARCHAR(2000)

                            IF OBJECT_ID(''tempdb..#TMPSSIRKET_YETKI'') IS NULL  
	                        BEGIN

                                CREATE TABLE #TMPSSIRKET_YETKI
		                        (
                                        UserId INT,
                                        Company VARCHAR(30),
                                        BranchCode SMALLINT
                                )

                            END

                            ELSE

                            BEGIN

                                DELETE FROM #TMPSSIRKET_YETKI  
	                        END


                            DECLARE CRS CURSOR FOR

                            SELECT SIRKET FROM @DB_NAME..SIRKETLER30 A

                            INNER JOIN SYS.DATABASES B ON(A.SIRKET = B.NAME)


                            OPEN CRS

                            FETCH NEXT FROM CRS INTO @SIRKET

                                WHILE @@FETCH_STATUS <> -1

                                BEGIN

                                    SET @STRSQL = '' INSERT INTO #TMPSSIRKET_YETKI '' 
			                        SET @STRSQL = @STRSQL + ''SELECT SSOUSERID, '''''' + @SIRKET + '''''', SUBE_KODU FROM '' + @SIRKET + ''..TBLKULLANP A ''

                                    SET @STRSQL = @STRSQL + '' LEFT OUTER JOIN @DB_NAME..SSOAPPUSER B ON(B.USERID = A.SSOUSERID) ''

                                    SET @STRSQL = @STRSQL + '' WHERE A.SSOUSERID = '' + CAST(@SSOUSER_ID AS VARCHAR(10)) + '' AND B.APPID = 17''

                                    exec sp_executesql @STRSQL

                                    FETCH NEXT FROM CRS INTO @SIRKET

                                END

                            CLOSE CRS

                            DEALLOCATE CRS


                            SELECT * FROM #TMPSSIRKET_YETKI
                        END')
            END
            ";

            // @DB_NAME is a text placeholder, not a SQL parameter. Every occurrence is replaced
            // with the connection's current database name before running, so the procedure reads
            // SIRKETLER30 and SSOAPPUSER from that database.
            string query = schemaUpdateQuery.Replace("@DB_NAME", this.Connection.Database);
            // Runs synchronously inside the repository transaction. No parameters are passed
            // because the placeholder has already been substituted.
            this.Connection.Execute(query, null, Transaction);
        }
    }
}
