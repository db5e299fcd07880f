using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ActiveQueryBuilder.Core;
using ActiveQueryBuilder.View.WinForms;
using Newtonsoft.Json;
using ValvaTia.DbConfig;
using ValvaTia.Helper;

namespace ValvaTia.Management
{
    /// <summary>
    /// Model aktarrma iin gerekli metodlarn yer ald yardmc snf.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ModelImportExportHelper
    {
        private static readonly String _initVector = "IV_PLACEHOLDER16";
        public static readonly String ModelSqlSalt = "#fuj%0/#";
        /// <summary>
        /// Yerel veri taban etiketi
        /// </summary>
        public static readonly String LocalDBName = string.Format("( {0} )", LocalizationHelper.localize("ModelImportExportHelper_Local"));

        #region Model aktarma ileri

        /// <summary>
        /// Yeni bir <see cref="QueryBuilder"/>  nesnesi oluturur ve modelin tm tablolarn ekler.
        /// </summary>
        /// <param name="rec">SQL almas istenen model kaydna ilikin <see cref="DynamicModelRec"/> nesnesi</param>
        /// <returns><see cref="QueryBuilder"/> nesnesi</returns>
        public QueryBuilder initNewQueryBuilder(DynamicModelRec rec)
        {
            QueryBuilder qb = new QueryBuilder();
            using (UserModelsDesigner um = new UserModelsDesigner())
            {
                um._model = rec;
                UserModelsDesignerHelper.prepareDatabaseTree(qb, rec.RPG_REF);
            }
            qb.SQL = rec.RPG_SQLSTR;
            return qb;
        }

        /// <summary>
        /// Sql'de geen balant isimlerini geri dndren metod
        /// </summary>
        /// <param name="qb"><see cref="QueryBuilder"/> nesnesi </param>
        /// <returns>Balant isimlerini ieren liste</returns>
        public List<string> getQueryLinkedServers(QueryBuilder qb)
        {
            List<string> result = new List<string>();
            foreach (StatisticsDatabaseObject item in qb.QueryStatistics.UsedDatabaseObjects)
            {
                if (((AstNodeWithList)item.ObjectName).Count == 3)
                {
                    result.Add(((AstTokenList)item.ObjectName)[2].Token);
                }
            }
            return result;
        }

        /// <summary>
        /// Sql'de geen tablo isimlerini geri dndren metod
        /// </summary>
        /// <param name="qb"><see cref="QueryBuilder"/> nesnesi </param>
        /// <returns>Tablo isimlerini ieren liste</returns>
        public List<string> getQueryTables(QueryBuilder qb)
        {
            List<string> result = new List<string>();
            foreach (StatisticsDatabaseObject item in qb.QueryStatistics.UsedDatabaseObjects)
            {
                result.Add(item.ObjectName.QualifiedName);
            }
            return result;
        }

        /// <summary>
        /// Blgi bankas modeli aktarma ileminin balatan metodu
        /// </summary>
        /// <param name="rec">Aktarlacak modele iliksin <see cref="DynamicModelRec"/> nesnesi</param>
        /// <param name="fileName">Aktarlacak yaps dosya yolu</param>
        /// <param name="password">Parola</param>
        /// <param name="err">Hata mesaj</param>
        /// <returns>Aktarma ilemi sonucu</returns>
        public bool exportDynamicModel(DynamicModelRec rec, String fileName, String password, ref String err)
        {
            QueryBuilder qb = initNewQueryBuilder(rec);
            List<string> balList = getQueryLinkedServers(qb);
            if (balList.Count > 0)
            {
                LinkedServerHelper lshelper = new LinkedServerHelper();
                List<DbFields> dbServerList = lshelper.linkedServersList();
                foreach (string item in balList)
                {
                    foreach (DbFields dbServer in dbServerList)
                    {
                        if (dbServer.dbName == item && dbServer.dbProductName != Convert.ToString((int)DataSourceType.LOGO))
                        {
                            err = LocalizationHelper.localize("ModelImportExportHelper_JustLogoModel");
                            break;
                        }
                    }
                    if (!String.IsNullOrEmpty(err))
                    {
                        break;
                    }
                }
            }
            if (String.IsNullOrEmpty(err))
            {
                try
                {
                    prepareModelXML(rec, qb, password).Save(fileName);
                    return true;
                }
                catch (Exception)
                {

                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Model kaydndan <see cref="XElement"/> nesnesi retip, gerekli dzenlemeleri yapar ve geriye <see cref="XElement"/> nesnesi dndrr
        /// </summary>
        /// <param name="rec">Aktarlacak modele iliksin <see cref="DynamicModelRec"/> nesnesi</param>
        /// <param name="qb"><see cref="QueryBuilder"/> nesnesi</param>
        /// <param name="password">Parola</param>
        public XElement prepareModelXML(DynamicModelRec rec, QueryBuilder qb, String password)
        {
            XElement modelXml = null;

            #region Encrypto sql string

            if (!string.IsNullOrWhiteSpace(password))
            {
                RijndaelEnhanced cp = new RijndaelEnhanced(password, _initVector);
                rec.RPG_SQLSTR = ModelSqlSalt + cp.Encrypt(rec.RPG_SQLSTR);
            }

            #endregion

            #region Model, model tablolar ve script gibi kullanlan tm verilerin Xml olarak oluturulmas

            using (StringWriter stringWriter = new StringWriter())
            {
                XmlSerializer xmlSerializerModel = new XmlSerializer(rec.GetType());
                xmlSerializerModel.Serialize(stringWriter, rec);
                modelXml = XElement.Parse(stringWriter.ToString());
                modelXml.Name = "Model";

                #region Balant tablolar

                List<string> tableList = getQueryTables(qb);
                if (tableList.Count > 0)
                {
                    XElement xmlTables = new XElement("Tables");
                    foreach (string item in tableList)
                    {
                        xmlTables.Add(new XElement("Table", new XElement("Name", item)));
                    }
                    modelXml.Add(xmlTables);
                }

                #endregion
            }

            #endregion

            return modelXml;
        }

        /// <summary>
        /// Model iindeki kaynak tablolar hedef tablolarla degistirip modeli kaydeden metod.
        /// </summary>
        /// <param name="rec">Blgi bankas modeli xml modelinde kaydedilmi bir nesnedir.</param>
        /// <param name="importTableList">Kaynak ve hedef tablo eslesmeleri</param>
        /// <param name="insertExistingAsNew">Var olan model yeniden aktarlmak mi isteniyor</param>
        /// <param name="err">Hata mesaj</param>
        /// <param name="password">Parola</param>
        /// <returns>Kayit sonucu</returns>
        public bool importDynamicModel(DynamicModelRec rec, List<ImportTableInfo> importTableList, Boolean insertExistingAsNew, ref string err, string password)
        {
            bool result = false;
            foreach (ImportTableInfo table in importTableList)
            {
                string findedSqlTable = (table.sourceDB == ModelImportExportHelper.LocalDBName ? string.Empty : table.sourceDB + ".dbo.") + table.sourceTable;
                string replaceSqlTable = (table.targetDB == ModelImportExportHelper.LocalDBName ? string.Empty : table.targetDB + ".dbo.") + table.targetTable;
                rec.RPG_SQLSTR = rec.RPG_SQLSTR.Replace(findedSqlTable, (replaceSqlTable.Equals(".dbo.") ? findedSqlTable : replaceSqlTable));
            }

            #region Modeli eklerken yeni olarak eklenmek isteniyor ise gerekli

            if (rec.RPG_REF == 0 || insertExistingAsNew)
            {
                rec.RPG_REF = 0;
                rec.RPG_TYPE = Convert.ToString(RptManagementRecType.USERREP);
                rec.RPG_PARENT = 0;
                rec.RPG_LEVEL = 0;
                rec.RPG_ISOFFLINE = (int)DynamicModelOffLineOptionEnum.PRODUCTION;
                if (insertExistingAsNew)
                {
                    rec.RPG_NAME = String.Format("{0}-{1:(d/M/yyyy HH:mm)}", rec.RPG_NAME, DateTime.Now);
                }
            }

            #endregion

            #region Parolas var ise gerekli ifreleme ilemi

            if (!string.IsNullOrWhiteSpace(password))
            {
                rec = cryptoSqlStr(rec, password);
            }

            #endregion

            DynamicModelHelper dheplper = new DynamicModelHelper();
            if (dheplper.saveDynamicModel(rec, ref err, password) > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// Xml dosyasn okuyup, gerekli dzenlemeleri yapp geriye <see cref="DynamicModelRec"/> oluturan metod 
        /// </summary>
        /// <param name="tables">Blgi bankas modelinin kulland tablolar</param>
        /// <param name="fileName">Xml modelinin yolu</param>
        /// <returns><see cref="DynamicModelRec"/> nesnesi</returns>
        public DynamicModelRec readModelXML(ref List<String> tables, String fileName, String password)
        {
            DynamicModelRec rec = null;
            try
            {
                if (File.Exists(fileName))
                {
                    XElement modelXml = XElement.Load(fileName);

                    #region Balant tablolarn okunmas

                    XElement tableXml = modelXml.Element("Tables");
                    tables = new List<string>(from tableTmpXml in tableXml.Descendants("Table") select (string)tableTmpXml.Element("Name"));
                    
                    #endregion

                    modelXml.Name = "DynamicModelRec";

                    using (StringWriter stringWriter = new StringWriter())
                    {
                        modelXml.Save(stringWriter);

                        XmlSerializer xmlSerializerModel = new XmlSerializer(typeof(DynamicModelRec));
                        Object serializedModel = xmlSerializerModel.Deserialize(new StringReader(stringWriter.ToString()));
                        if (serializedModel != null && serializedModel is DynamicModelRec)
                        {
                            rec = (DynamicModelRec)serializedModel;
                            if (rec.RPG_SQLSTR.StartsWith(ModelImportExportHelper.ModelSqlSalt))
                            {
                                if (!string.IsNullOrWhiteSpace(password))
                                {
                                    RijndaelEnhanced cp = new RijndaelEnhanced(password, _initVector);
                                    rec.RPG_SQLSTR = cp.Decrypt(rec.RPG_SQLSTR.Remove(0, ModelImportExportHelper.ModelSqlSalt.Length));
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "readModelXML", ex);
                return null;
            }

            return rec;
        }

        /// <summary>
        /// Model iindeki tm tablo listesini <see cref="ImportTableInfo"/> tipindeki listeye geirir
        /// </summary>
        /// <param name="tableList">Model iindeki tm tablo listesi</param>
        /// <returns><see cref="ImportTableInfo"/> tipindeki liste</returns>
        public List<ImportTableInfo> prepareImportTableList(List<String> tableList)
        {
            List<ImportTableInfo> result = new List<ImportTableInfo>();
            string locDBName = string.Format("( {0} )", LocalizationHelper.localize("ModelImportExportHelper_Local"));
            foreach (string tableName in tableList)
            {
                string[] t = tableName.Split('.');
                ImportTableInfo table = new ImportTableInfo();
                if (t.Length == 3)
                {
                    table.sourceDB = t[0];
                    table.sourceTable = t[2];
                }
                else if (t.Length == 4) //Datacheck modelleri iin
                {
                    table.sourceDB = String.Format("{0}.{1}", t[0], t[1]);
                    table.sourceTable = t[3];
                }
                else
                {
                    table.sourceDB = t.Length > 1 ? t[0] : locDBName;
                    table.sourceTable = t.Length > 2 ? t[2] : t[t.Length - 1];
                }
                table.targetDB = string.Empty;
                table.targetTable = string.Empty;
                result.Add(table);
            }
            return result;
        }

        /// <summary>
        /// SQL crypto etme metodu
        /// </summary>
        /// <param name="rec">rec</param>
        /// <param name="password">parola</param>
        /// <returns>Parolalanm rec</returns>
        public DynamicModelRec cryptoSqlStr(DynamicModelRec rec, String password)
        {
            RijndaelEnhanced cp = new RijndaelEnhanced(password, _initVector);
            rec.RPG_SQLSTR = ModelImportExportHelper.ModelSqlSalt + cp.Encrypt(rec.RPG_SQLSTR);
            return rec;
        }

        /// <summary>
        /// SQL decrypto etme metodu
        /// </summary>
        /// <param name="rec">model</param>
        /// <param name="password">parola</param>
        /// <returns>SQL ifreyi zen model</returns>
        public DynamicModelRec decryptoSqlStr(DynamicModelRec rec, String password)
        {
            RijndaelEnhanced cp = new RijndaelEnhanced(password, _initVector);
            rec.RPG_SQLSTR = cp.Decrypt(rec.RPG_SQLSTR.Remove(0, ModelImportExportHelper.ModelSqlSalt.Length));
            return rec;
        }

        /// <summary>
        /// Hedef veritbannndaki tablolar ya da görünümlerin listesini döndüren metot
        /// </summary>
        /// <param name="databaseName">veri tabanı ismi</param>
        /// <param name="typeName">tablo özelliğinde mi ( tables ) yoksa görünüm özelliğinde mi ( views )</param>
        /// <returns>İlgili veri tabanına ait model içindeki tablolarla aynı isimde tablo ya da görünümler</returns>
        public List<string> getDBTablesOrViews(String databaseName, String typeName)
        {
            List<String> result = new List<String>();
            if (typeName == null || !typeName.All(char.IsLetterOrDigit))
                return result;
            string errLog = String.Empty;
            string dbTable = databaseName == ModelImportExportHelper.LocalDBName ? string.Empty : string.Format("{0}.", quoteDbName(databaseName));
            using (DataTable dtTables = AppGlobal.GetDataTableOfQueryFromBaseConnection(string.Format("SELECT * FROM {0}sys.{1} ORDER BY NAME", dbTable, typeName), null, 0, ref errLog))
            {
                if (dtTables != null && dtTables.Rows != null && dtTables.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtTables.Rows)
                    {
                        result.Add(AppGlobal.dbStrValue(dr["name"]));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Veri taban ismini parcalar halinde koseli parantez icine alir
        /// </summary>
        private static string quoteDbName(string databaseName)
        {
            if (string.IsNullOrEmpty(databaseName))
                return databaseName;
            return string.Join(".", databaseName.Split('.').Select(part => "[" + part.Trim('[', ']').Replace("]", "]]") + "]"));
        }

        #endregion

    }

    /// <summary>
    /// Transfer ilemi sonrasnda hangi veri tabanndaki hangi tablonun/grnmnn kullanlaca bilgisini tutan nesne
    /// </summary>
    public class ImportTableInfo
    {
        /// <summary>
        /// Kaynak veri taban iin etiket
        /// </summary>
        public string sourceDB { get; set; }

        /// <summary>
        /// Kaynak veri taban içerisindeki tablo ya da görünüm için etiket
        /// </summary>
        public string sourceTable { get; set; }

        /// <summary>
        /// Hedef veri taban için etiket
        /// </summary>
        public string targetDB { get; set; }

        /// <summary>
        /// Hedef veri taban iinde kullanlaca tablo ya da grnm iin etiket
        /// </summary>
        public string targetTable { get; set; }
    }

    /// <summary>
    /// Model ilemleri iin
    /// </summary>
    public class ModelMetaHelper
    {
    }
}
