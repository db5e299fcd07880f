/*
 * Supplies number-display settings (NDSData) and keeps them in a static, lock-guarded dictionary.
 * The first request for a user, module and program creates a record with every numeric setting at
 * 2 and every ShowAllZero flag true. Later requests with the same key get the stored record back.
 * The INDSProvider member GetData forwards the logon's user id to the static method.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Common.Products;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Const;
using Dorlevel.Forerunner.Bridge;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;
using Dorlevel.Common.Products.NDS;
namespace Dorlevel.HR.DataAccess.ApplicationData
{
    public class NDSDataProvider : INDSProvider
    {
        #region Data Store
        /// <summary>
        /// Keyed by the text built in GetKey; entries are added on demand.
        /// </summary>
        static Dictionary<string, NDSData> _NDS = new Dictionary<string, NDSData>();
        static string GetKey(int branchId, int userID, int moduleID, int programID)
        {            
            // GetKey(0, 7, -1, -1) gives "NDSKey_0_7_-1_-1".
            return String.Format("NDSKey_{0}_{1}_{2}_{3}", branchId, userID, moduleID, programID);
        }
        #endregion

        public static NDSData GetData(int userID, int moduleID, int programID)
        {
            // The branch part is always passed as 0, so one entry serves a user across all
            // branches.
            string key = GetKey(0, userID, moduleID, programID);
            // The lock covers both the existence check and the insert, so concurrent first
            // requests for one key store a single record.
            lock (_NDS)
            {
            if (!_NDS.ContainsKey(key))
            {
                NDSData ndsData = new NDSData()
                {
                    ModuleId = moduleID,
                    ProgramId = programID,
                    Quantity = 2,
                    Amount = 2,
                    CurrencyAmount = 2,
                    FirmCurrencyAmount = 2,
                    Ratio = 2,
                    Price = 2,
                    FX = 2,
                    CurrencyPrice = 2,

                    ShowAllZeroOnAmount = true,
                    ShowAllZeroOnFX = true,
                    ShowAllZeroOnPrice = true,
                    ShowAllZeroOnQuantity = true,
                    ShowAllZeroOnRatio = true,
                    ShowAllZeroOnCurrencyAmount = true,
                    ShowAllZeroOnCurrencyPrice = true,
                    ShowAllZeroOnFirmCurrencyAmount = true,
                };

                _NDS[key] = ndsData;
            }

            return _NDS[key];
            }
        }        
        #region INDSProvider Members

        public NDSData GetData(Framework.Core.Security.Account.LogonDetailBase logonDetail,int moduleID, int programID)
        {            
            // Only UserId is taken from the logon; other logon fields play no part in the key.
            return GetData(logonDetail.UserId, moduleID, programID);
        }

        public void Remove(Framework.Core.Security.Account.LogonDetailBase logonDetail, int moduleID, int programID)
        {
        }
        #endregion
    }
}
