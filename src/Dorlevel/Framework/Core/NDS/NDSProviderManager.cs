#region

using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Auth;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.Core.NDS
{
    /// <summary>
    /// Static entry point for number display settings. The provider is loaded once in the static
    /// constructor.
    /// </summary>
    public class NDS
    {
        static readonly INDSProvider DataProvider;

        /// <summary>
        /// Reads NAppConfiguration.NDS, so Configure must run first. An exception thrown here
        /// surfaces as TypeInitializationException, and NDS stays unusable for the rest of the
        /// process.
        /// </summary>
        static NDS()
        {
            // With useNds off, DataProvider stays null and every Get returns default NDSData.
            if (NAppConfiguration.NDS.UseNDS)
            {
                if (NAppConfiguration.NDS.NDSProvider.NotAssigned())
                {
                    throw new NDSException("NDS Provider is required while using nds");
                }

                var ndsType = Type.GetType(NAppConfiguration.NDS.NDSProvider);
                if (ndsType == null)
                    throw new NDSException(string.Format("NDS Provider type '{0}' could not be found", NAppConfiguration.NDS.NDSProvider));
                if (!typeof(INDSProvider).IsAssignableFrom(ndsType))
                {
                    throw new NDSException("NDS Provider must inherit from 'INDSProvider'");
                }

                DataProvider = Activator.CreateInstance(ndsType) as INDSProvider;
            }
        }



        /// <summary>
        /// Overloads pass -1 where no module or program id is given.
        /// </summary>
        public static NDSData Get()
        {
            return Get(LogonDetailBase.Current());
        }

        public static NDSData Get(LogonDetailBase logonDetail)
        {
            return Get(logonDetail, -1, -1);
        }

        public static NDSData Get(LogonDetailBase logonDetail, int moduleID)
        {
            return Get(logonDetail, moduleID, -1);
        }

        public static NDSData Get(LogonDetailBase logonDetail, int moduleID, int programID)
        {
            // Falls back to a new default NDSData when there is no current logon or no provider.
            // Each call gets a fresh instance.
            if (!LogonDetailBase.Current().Assigned() || !DataProvider.Assigned())
            {
                return new NDSData();
            }

            return DataProvider.GetData(logonDetail, moduleID, programID);
        }

        /// <summary>
        /// used for removing ndsdata this is called when session destroy
        /// </summary>
        public static void Remove()
        {
            Remove(LogonDetailBase.Current());
        }

        public static void Remove(LogonDetailBase logonDetail)
        {
            Remove(logonDetail, -1, -1);
        }

        public static void Remove(LogonDetailBase logonDetail, int moduleID)
        {
            Remove(logonDetail, moduleID, -1);
        }

        public static void Remove(LogonDetailBase logonDetail, int moduleID, int programID)
        {

            // Does nothing when there is no current logon or no provider.
            if (LogonDetailBase.Current().Assigned() && DataProvider.Assigned())
            {
                DataProvider.Remove(logonDetail, moduleID, programID);
            }
        }

        /// <summary>
        /// NDS Type to Currency Type conversion
        /// </summary>
        /// <param name="ndsType">Current Value Type</param>
        /// <param name="isCurrency">True for currency type value</param>
        /// <returns>Value type for configuration</returns>
        public static NDSType ConvertNDSType(NDSType ndsType, bool isCurrency)
        {

            // Only the Amount and Price pairs are switched. For example, (Amount, true) gives
            // CurrencyAmount and (CurrencyPrice, false) gives Price. Every other type is returned
            // unchanged.
            if (!ndsType.Equals(NDSType.Amount) && !ndsType.Equals(NDSType.CurrencyAmount)
                && !ndsType.Equals(NDSType.Price) && !ndsType.Equals(NDSType.CurrencyPrice))
                return ndsType;

            if (!isCurrency)
            {
                if (ndsType.Equals(NDSType.CurrencyAmount))
                    return NDSType.Amount;
                else if (ndsType.Equals(NDSType.CurrencyPrice))
                    return NDSType.Price;
                else
                    return ndsType;
            }
            else
            {
                if (ndsType.Equals(NDSType.Amount))
                    return NDSType.CurrencyAmount;
                else if (ndsType.Equals(NDSType.Price))
                    return NDSType.CurrencyPrice;
                else
                    return ndsType;
            }

        }

        public NDS() { }
    }
}
