using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Common.Products;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.NDS
{
    public class NDS
    {
        static readonly INDSProvider DataProvider;

        /// <summary>
        /// This runs once per AppDomain. A throw here makes every later use of NDS fail with
        /// TypeInitializationException. When UseNDS is false, DataProvider stays null and Get
        /// returns default NDSData.
        /// </summary>
        static NDS()
        {
            if (NAppConfiguration.NDS.UseNDS)
            {
                if (NAppConfiguration.NDS.NDSProvider.NotAssigned())
                {
                    throw new NDSException("NDS Provider is required while using nds");
                }

                // Type.GetType returns null instead of throwing when the name does not resolve.
                // Types outside this assembly and mscorlib need an assembly-qualified name.
                Type dataProviderType = Type.GetType(NAppConfiguration.NDS.NDSProvider);
                if (dataProviderType == null)
                {
                    throw new NDSException(String.Format("NDS Provider type '{0}' could not be found", NAppConfiguration.NDS.NDSProvider));
                }
                if (typeof(INDSProvider).IsAssignableFrom(dataProviderType) == false)
                {
                    throw new NDSException("NDS Provider must inherit from 'INDSProvider'");
                }

                // The provider type needs a public parameterless constructor, or CreateInstance
                // throws.
                DataProvider = Activator.CreateInstance(dataProviderType) as INDSProvider;
            }
        }

        public static NDSData Get()
        {
            // -1 means no specific module or program.
            return Get(LogonDetailBase.Current(), -1);
        }

        public static NDSData Get(LogonDetailBase logonDetail)
        {
            return Get(logonDetail, -1);
        }

        public static NDSData Get(LogonDetailBase logonDetail, int moduleID)
        {
            return Get(logonDetail, moduleID, -1);
        }

        public static NDSData Get(LogonDetailBase logonDetail, int moduleID, int programID)
        {
            // The guard tests the current logon, not the logonDetail argument. With no current
            // logon, defaults are returned even when logonDetail is supplied.
            return LogonDetailBase.Current().Assigned() && DataProvider.Assigned() ? DataProvider.GetData(logonDetail, moduleID, programID) : new NDSData();
        }

        public static void Remove()
        {
            Remove(LogonDetailBase.Current(), -1);
        }

        public static void Remove(LogonDetailBase logonDetail)
        {
            Remove(logonDetail, -1);
        }

        public static void Remove(LogonDetailBase logonDetail, int moduleID)
        {
            Remove(logonDetail, moduleID, -1);
        }

        public static void Remove(LogonDetailBase logonDetail, int moduleID, int programID)
        {
            // This does nothing when there is no current logon or no provider.
            if (LogonDetailBase.Current().Assigned() && DataProvider.Assigned()) DataProvider.Remove(logonDetail, moduleID, programID);
        }

        /// <summary>
        /// This switches the price and VAT-amount types between local and currency variants.
        /// NDS_FIYAT with isCurrency true becomes NDS_DOVIZ_FIYAT, and NDS_DOVIZ_TUTARKDV with
        /// false becomes NDS_TUTARKDV. Any other type is returned unchanged.
        /// </summary>
        static public NDSType ConvertNDSType(NDSType ndsType, Boolean isCurrency)
        {
            if (ndsType.Equals(NDSType.NDS_FIYAT) == false
                && ndsType.Equals(NDSType.NDS_DOVIZ_FIYAT) == false
                && ndsType.Equals(NDSType.NDS_TUTARKDV) == false
                && ndsType.Equals(NDSType.NDS_DOVIZ_TUTARKDV) == false
                )
                return ndsType;

            return isCurrency == true  
                ? (ndsType.Equals(NDSType.NDS_TUTARKDV) ? NDSType.NDS_DOVIZ_TUTARKDV :
                (ndsType.Equals(NDSType.NDS_FIYAT) ? NDSType.NDS_DOVIZ_FIYAT : ndsType))
                : (ndsType.Equals(NDSType.NDS_DOVIZ_TUTARKDV) ? NDSType.NDS_TUTARKDV :
                (ndsType.Equals(NDSType.NDS_DOVIZ_FIYAT) ? NDSType.NDS_FIYAT : ndsType));
        }
    }
    
    [Serializable()]
    public class NDSData
    {
        public NDSData()
                : base()
        {
            ModuleId = -1;
            ProgramId = -1;

            // Default digits are 3 for amount, 4 for price and 2 for the others. FX is not set
            // here, so it stays 0.
            Quantity = 2;
            Amount = 3;
            CurrencyAmount = 2;
            FirmCurrencyAmount = 2;
            Ratio = 2;
            Price = 4;
            CurrencyPrice = 2;

            ShowAllZeroOnQuantity = false;
            ShowAllZeroOnAmount = false;
            ShowAllZeroOnCurrencyAmount = false;
            ShowAllZeroOnFirmCurrencyAmount = false;
            ShowAllZeroOnRatio = false;
            ShowAllZeroOnPrice = false;
            ShowAllZeroOnFX = false;
            ShowAllZeroOnCurrencyPrice = false;
        }

        private int _ModuleId;
        public int ModuleId
        {
            set { _ModuleId = value; }
            get { return _ModuleId; }
        }


        private int _ProgramId;
        public int ProgramId
        {
            set { _ProgramId = value; }
            get { return _ProgramId; }
        }

        private int _Quantity;
        public int Quantity
        {
            set { _Quantity = value; }
            get { return _Quantity; }
        }

        private int _Amount;
        public int Amount
        {
            set { _Amount = value; }
            get { return _Amount; }
        }

        private int _CurrencyAmount;
        public int CurrencyAmount
        {
            set { _CurrencyAmount = value; }
            get { return _CurrencyAmount; }
        }

        private int _FirmCurrencyAmount;
        public int FirmCurrencyAmount
        {
            set { _FirmCurrencyAmount = value; }
            get { return _FirmCurrencyAmount; }
        }

        private int _Ratio;
        public int Ratio
        {
            set { _Ratio = value; }
            get { return _Ratio; }
        }

        private int _Price;
        public int Price
        {
            set { _Price = value; }
            get { return _Price; }
        }

        private int _FX;
        public int FX
        {
            set { _FX = value; }
            get { return _FX; }
        }

        private int _CurrencyPrice;
        public int CurrencyPrice
        {
            set { _CurrencyPrice = value; }
            get { return _CurrencyPrice; }
        }

        private bool _ShowAllZeroOnQuantity;
        public bool ShowAllZeroOnQuantity
        {
            set { _ShowAllZeroOnQuantity = value; }
            get { return _ShowAllZeroOnQuantity; }
        }

        private bool _ShowAllZeroOnAmount;
        public bool ShowAllZeroOnAmount
        {
            set { _ShowAllZeroOnAmount = value; }
            get { return _ShowAllZeroOnAmount; }
        }

        private bool _ShowAllZeroOnCurrencyAmount;
        public bool ShowAllZeroOnCurrencyAmount
        {
            set { _ShowAllZeroOnCurrencyAmount = value; }
            get { return _ShowAllZeroOnCurrencyAmount; }
        }

        private bool _ShowAllZeroOnFirmCurrencyAmount;
        public bool ShowAllZeroOnFirmCurrencyAmount
        {
            set { _ShowAllZeroOnFirmCurrencyAmount = value; }
            get { return _ShowAllZeroOnFirmCurrencyAmount; }
        }


        private bool _ShowAllZeroOnRatio;
        public bool ShowAllZeroOnRatio
        {
            set { _ShowAllZeroOnRatio = value; }
            get { return _ShowAllZeroOnRatio; }
        }


        private bool _ShowAllZeroOnPrice;
        public bool ShowAllZeroOnPrice
        {
            set { _ShowAllZeroOnPrice = value; }
            get { return _ShowAllZeroOnPrice; }
        }

        private bool _ShowAllZeroOnFX;
        public bool ShowAllZeroOnFX
        {
            set { _ShowAllZeroOnFX = value; }
            get { return _ShowAllZeroOnFX; }
        }

        private bool _ShowAllZeroOnCurrencyPrice;
        public bool ShowAllZeroOnCurrencyPrice
        {
            set { _ShowAllZeroOnCurrencyPrice = value; }
            get { return _ShowAllZeroOnCurrencyPrice; }
        }

        /// <summary>
        /// This maps an NDS type to its digit count. Types not listed get 2.
        /// </summary>
        public int Value(NDSType type)
        {
            switch (type)
            {
                case NDSType.NDS_TUTARKDV:
                    return Amount;
                case NDSType.NDS_DOVIZ_TUTARKDV:
                    return CurrencyAmount;
                case NDSType.NDS_FIYAT:
                    return Price;
                case NDSType.NDS_DOVIZ_FIYAT:
                    return CurrencyPrice;
                case NDSType.NDS_MIKTAR:
                    return Quantity;
                case NDSType.NDS_KUR:
                    // FX defaults to 0, so unless a provider sets it, GetNumberFormat yields "0"
                    // and rates print with no decimals.
                    return FX;
                case NDSType.NDS_DOVIZ_BDR:
                    return Ratio;
                case NDSType.NDS_DOVIZ_KDV:
                    return FirmCurrencyAmount;
                default:
                    return 2;
            }
        }
    }
}
