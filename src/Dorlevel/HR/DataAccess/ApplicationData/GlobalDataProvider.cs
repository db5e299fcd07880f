/*
 * Builds an FrBridgeGlobal for a logon by filling its IGV and INPSData settings. GetData runs the
 * named query GetGlobalData for the logon's branch, reads the XML text it returns into a DataSet
 * and caches that DataSet per branch in a static Hashtable. No code in the class removes entries,
 * so a branch's parameters are loaded once per process. NewBridge copies columns from the first
 * PARAM row through null-tolerant DataRow helpers. It also adds number-display values from
 * NDSDataProvider, connection details from NetContext.Database, user fields from the logon and a
 * block of fixed values.
 */
using System;
using System.Collections;
using System.IO;
using Dorlevel.Common.Products;
using Dorlevel.Common.Products.NDS;
using Dorlevel.Forerunner.Bridge;
using Dorlevel.Framework.Core.Const;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Utils.Extensions;
using System.Data;
using Dorlevel.HR.Lib;
using RCFRBridge;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Note;
using Dorlevel.Framework.Utils.Note.Logging;


namespace Dorlevel.HR.DataAccess.ApplicationData
{
    public static class GlobalDataProvider
    {
        /// <summary>
        /// Maps a boxed branch id to the DataSet parsed for that branch.
        /// </summary>
        static Hashtable _globalData = new Hashtable();

        static DataSet GetData(int branchId)
        {
            // Only a branch with nothing cached yet triggers the database query; later calls
            // return the stored DataSet.
            if (_globalData[branchId].NotAssigned())
            {
                using (NPersister persister = new NPersister())
                {
                    // The branch id goes in as the SEGMENTVALUE parameter, and the single scalar
                    // result is expected to be XML text. A null result would make ToString throw.
                    object globalData = persister.GetNamedQuery("GetGlobalData")
                        .SetInt32("SEGMENTVALUE", branchId)
                        .UniqueResult();

                    using (StringReader sr = new StringReader(globalData.ToString()))
                    {
                        DataSet ds = new DataSet();
                        // ReadXml builds the tables from the XML itself, so the PARAM table read
                        // later exists only if the query's XML contains it.
                        ds.ReadXml(sr);

                        _globalData[branchId] = ds;
                    }
                }
            }

            return _globalData[branchId] as DataSet;
        }

        #region DataSet Helper Method
        static DataRow Row(this DataSet globalData, string table)
        {
            // Only the first row is used. A missing table throws NullReferenceException because
            // Tables[name] yields null, and an empty table throws IndexOutOfRangeException.
            return globalData.Tables[table].Rows[0];
        }

        /// <summary>
        /// A missing column and a DBNull value both give null.
        /// </summary>
        static string AsString(this DataRow row, string column)
        {
            if (!row.IsDBNull(column))
            {
                return row[column].ToString();
            }

            return null;
        }

        static char AsChar(this DataRow row, string column)
        {
            if (!row.IsDBNull(column))
            {
                return Convert.ToChar(row[column]);
            }

            // '\0' is the value for a missing or null column.
            return '\0';
        }

        static int AsInt32(this DataRow row, string column)
        {
            if (!row.IsDBNull(column))
            {
                return Convert.ToInt32(row[column]);
            }

            // A null column also reads as 0, which cannot be told apart from a stored 0; the
            // RoundScale and YEDEK25/YEDEK34 assignments call IsDBNull first for that reason.
            return 0;
        }

        static bool AsCharBoolean(this DataRow row, string column)
        {
            // Only the exact, case-sensitive string "E" gives true. Null, a missing column or any
            // other text gives false.
            return !row.IsDBNull(column) && row.AsString(column).Equals("E");
        }

        static sbyte AsSByte(this DataRow row, string column)
        {
            if (!row.IsDBNull(column))
            {
                // Convert.ToSByte throws OverflowException for values outside -128..127.
                return Convert.ToSByte(row[column]);
            }

            return 0;
        }

        /// <summary>
        /// A column absent from the table counts as null, so a PARAM table without some column
        /// yields the helpers' defaults for it instead of an error.
        /// </summary>
        static bool IsDBNull(this DataRow row, string column)
        {
            return row.Table.Columns[column].NotAssigned()
                || row[column] == DBNull.Value;
        }
        #endregion //DataSet Helper Method                
        public static FrBridgeGlobal NewBridge()
        {
            // Uses the logon of the current request context.
            return NewBridge(LogonDetail.Current);
        }

        public static FrBridgeGlobal NewBridge(LogonDetail logonDetail)
        {
            // This may be unassigned; the connection fields below are filled only when it is
            // present.
            NDatabase ndatabase = NetContext.Database;
            DataSet globalData = GetData(logonDetail.BranchId);
            // Both ids stay -1. They feed the NDS lookup key and the INPSData fields.
            int moduleID=-1;
            int programID = -1;

            FrBridgeGlobal bridge = new FrBridgeGlobal();
            {
                DataRow param = globalData.Row("PARAM");
                // The as casts yield null if RCBasisClass does not implement the interface, and
                // the later assignments would then throw NullReferenceException.
                IGV igv = bridge.RCBasisClass as IGV;
                INPSData nps = bridge.RCBasisClass as INPSData;
                
                // NDSDataProvider caches one record per user, module and program, so every bridge
                // built for the same user reads the same values.
                NDSData nds = NDSDataProvider.GetData(logonDetail.UserId, moduleID, programID);
                // Each NDS setting is narrowed to sbyte before storing, and Formatted is always
                // forced to 0 whatever the provider holds.
                if (nds.Assigned())
                {
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.Amount, (sbyte)nds.Amount);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.CurrencyAmount, (sbyte)nds.CurrencyAmount);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.CurrencyPrice, (sbyte)nds.CurrencyPrice);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.FirmCurrencyAmount, (sbyte)nds.FirmCurrencyAmount);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.FX, (sbyte)nds.FX);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.Formatted, (sbyte)0);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.Price, (sbyte)nds.Price);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.Quantity, (sbyte)nds.Quantity);
                    (bridge.NDS as FRNDS).NDSValues.set_Value((byte)TFRNDSType.Ratio, (sbyte)nds.Ratio);
                }

                nps.MenuCaption = "NetHR";
                nps.ModuleId = moduleID;
                nps.ProgramId = programID;

                // EntityCode takes the company id, while TblWhrFNValue below takes the branch id.
                igv.EntityCode = logonDetail.CompanyId;
                igv.HeadQuarterCode = 1;
                igv.EntityTitle = "";
                igv.IsHeadQuarter = true;
                igv.BranchIDs = "";
                igv.MultipleCompany = false;
                igv.CAUsageType = TFRCAUsageType.NETSISCA;
                igv.InventoryCASystemType = TFRInventoryCASystemType.NETSISCA_SYNONYM;
                igv.VariantConfDescType = TFRVariantConfDescType.Accumulated;

                // Each flag is true only when its PARAM column holds "E".
                igv.LocalWarehouse = param.AsCharBoolean("LOCAL_DEPO");
                igv.Promotion = param.AsCharBoolean("PROMOSYON");
                igv.PriceSystem = param.AsCharBoolean("FIAT_SISTEMI");
                igv.MultipleCash = param.AsCharBoolean("BIRDEN_FAZLA_KASA");
                igv.FirmFXType = param.AsSByte("FIRMA_DOV_TIPI");
                igv.SalesmanSystem = param.AsCharBoolean("PLASIYER_VAR");
                igv.FXSystem = param.AsCharBoolean("DOVIZ_TAKIBI");
                igv.FXRatio = param.AsSByte("DOVIZ_CEVRIM");
                igv.CustomerReportCode = param.AsCharBoolean("CRAPKOD");
                igv.IntegratedAccountSystem = param.AsCharBoolean("MH_HES_ENT");
                igv.FXIntegrationDebitCode = param.AsString("KF_ENT_BORCKOD");
                igv.FXIntegrationCreditCode = param.AsString("KF_ENT_ALACKOD");
                igv.AskUserIdOnIntegration = param.AsCharBoolean("USER_SOR");
                igv.SerialIDSystem = param.AsCharBoolean("YEDEK12");
                igv.MixPackSystem = param.AsCharBoolean("YEDEK16");

                #region Proje parametreleri                
                igv.PrivateAccClosingByProject = param.AsCharBoolean("YEDEK17");
                // This flag is inverted: a YEDEK19 of "E" gives false, and a null or missing
                // column gives true.
                igv.PrivateAccFormNotShow = !param.AsCharBoolean("YEDEK19");
                igv.BranchIncludedCostingSystem = param.AsCharBoolean("C_YEDEK2");
                igv.BranchSupportAccounting = param.AsCharBoolean("YEDEK4");
                #endregion

                #region Özel Tüketim Vergiler parametreleri
                igv.PurchaseOTVCode = param.AsString("YEDEK1");
                igv.SalesOTVCode = param.AsString("YEDEK2");
                igv.RefCodeSupport = param.AsCharBoolean("REF");
                igv.BankIntegrated = param.AsCharBoolean("YEDEK20");
                // A null or missing column maps to -1 instead of AsInt32's 0; a stored 3 gives
                // RoundScale 3.
                igv.RoundScale = param.IsDBNull("YEDEK33") ? -1 : param.AsInt32("YEDEK33");
                igv.PurchaseRetDiscountPerItem = param.AsCharBoolean("YEDEK18");
                // This column is compared as the integer 1 rather than the "E" text, so a stored
                // "E" would fail in Convert.ToInt32.
                igv.SalesRetDiscountPerItem = !param.IsDBNull("YEDEK25") && param.AsInt32("YEDEK25")== 1; //Bu parametre sadece w8.5 nda vardır.
                igv.PurchaseRetDiscountSalesCodeId = param.AsSByte("YEDEK21");
                igv.SalesRetDiscountSalesCodeId = param.AsSByte("YEDEK22");
                igv.VariantConfiguratorSystem = param.AsCharBoolean("ESNEKYAP");
                igv.PurchOTVSalesCodeId = param.AsSByte("YEDEK23");
                igv.SalesOTVSalesCodeId = param.AsSByte("YEDEK24");
                igv.PurchRetOTVCode = param.AsString("YEDEK3");
                igv.SalesRetOTVCode = param.AsString("YEDEK4");
                #endregion

                #region WinC
                igv.InventoryCASystemType_CBck6 = param.AsString("C_YEDEK6");
                igv.InventoryCASystemType_CBck7 = param.AsString("C_YEDEK7");
                #endregion

                // Without a database in the context, the connection fields keep whatever defaults
                // FrBridgeGlobal gives them.
                if (ndatabase.Assigned())
                {
                    igv.RCAppName = "NETSISWEB@" + ndatabase.ProcessId;
                    igv.DataBaseType = TFRDataBaseType.MsSql;
                    igv.DataBaseName = ndatabase.Schema;
                    igv.DBHostName = ndatabase.HostName;
                    igv.DBDorlevelSecurityKey = null;
                    igv.DBPassword = ndatabase.Password;
                    igv.DBSecurityKey = null;
                    igv.DBUserName = ndatabase.UserName;
                }

                if (logonDetail.Assigned())
                {
                    igv.DorlevelUser = logonDetail.UserId;
                    igv.DorlevelUserGroupId = logonDetail.GroupId;
                    igv.DorlevelUserName = logonDetail.UserName;
                }

                igv.AdminUser = true;
                igv.ApplicationEnv = TFRApplicationEnvironment.Client;
                igv.ConcurrentUserCount = 1;
                igv.CustomerId = "dorlevel";
                igv.DBCharConversion = false;
                igv.InternetAdminUser = false;
                igv.LogActive = false;
                igv.LoggingOldRecord = false;
                igv.DorlevelDil = TFRLanguage.TLC;
                igv.DorlevelSubPrgType = TFRDorlevelSubPrg.DorlevelWeb;
                // DorlevelUserTKilitBas is set to the current local time and DorlevelUserTKilitBit
                // to the same moment one year later.
                igv.DorlevelUserTKilitBas = DateTime.Now;
                igv.DorlevelUserTKilitBit = DateTime.Now.AddYears(1);
                igv.PackUserCount = 1;
                igv.PrivateCosting = false;
                igv.ReportLoggingActive = false;
                igv.RightToLeftSupport = false;
                igv.SMSSystem = false;
                igv.ServerName = "";
                igv.TblWhrFNValue = logonDetail.BranchId;
                igv.DorlevelPrgId = (int)Dorlevel.Common.Products.Enums.MainProductType.DorlevelWeb;

                // Convert.ToSByte on a char stores its character code, so FXAccountingSupport
                // receives 72.
                igv.FXAccountingSupport = Convert.ToSByte('H');
                igv.PrivateCosting = false;
                // The fiscal year follows the server's local clock at build time; a bridge built
                // on a year's first day gets the new year.
                igv.FiscalYear = (uint)DateTime.Now.Year;
                igv.AdvancedSecuritySystem = 0;
                igv.AutoOpTypeSupport = false;
                igv.CompanyName = "";
                /*Parametrik*/
                igv.ChangeAccCodePerOpType = param.AsCharBoolean("ISLTIPBAZHESKODDEGISIM");
                igv.Currency = param.AsString("YEDEK6");
                igv.DecimalCurrency = param.AsString("YEDEK7");
                igv.EMailSupport = param.AsCharBoolean("EPOSTAVAR");
                igv.FXRatioProcessing = param.AsCharBoolean("YEDEK15");
                igv.NFDSystem = param.AsCharBoolean("FORMBAZIGUVENLIK");
                igv.ProjectSupport = param.AsCharBoolean("YEDEK11");
                igv.SMTPServerName = param.AsString("SMTPSNAME");
                igv.SMTPUserName = param.AsString("SMTPUNAME");
                igv.SMTPUserPassword = param.AsString("SMTPUPWD");
                igv.ScriptingSystem = param.AsCharBoolean("SCRIPTSYSTEM");
                igv.WorkPlaceSystem = param.AsCharBoolean("WORKPLACEVARMI");

                // Like YEDEK25, this needs the integer value 1.
                igv.NDIExist = !param.IsDBNull("YEDEK34") && param.AsInt32("YEDEK34")== 1; //Yedek alanlarda "31" kaydırılmamalı..

                return bridge;
            }
        }
    }
}
