using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Dorlevel.Forerunner.Bridge;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.Global.Container;
using Dorlevel.Framework.Core.Global.Security;
using Dorlevel.Framework.Core.Localization;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Localization;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.Framework.Persister.Database.Sql;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using RCFRBridge;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Version triple fixed at construction; it is read-only in practice because every setter
    /// throws NotImplementedException.
    /// </summary>
    sealed class RCApprovedVersion : IApprovedVersion
    {
        private ushort fMajor;

        private ushort fMinor;

        private ushort fRelease;

        public RCApprovedVersion(ushort aMajor, ushort aMinor, ushort aRelease)
        {
            fMajor = aMajor;
            fMinor = aMinor;
            fRelease = aRelease;
        }

        public ushort Major
        {
            get
            {
                return fMajor;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public ushort Minor
        {
            get
            {
                return fMinor;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public ushort Release
        {
            get
            {
                return fRelease;
            }
            set
            {
                throw new NotImplementedException();
            }
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Parameter list that keeps its entries in insertion order, so the index-based getters
    /// (get_Groups, get_Keys, get_Values) walk entries in the order they were added.
    /// </summary>
    class RCCustomParam : ICustomPrm
    {
        /// <summary>
        /// Maps a string key to a PrgItem. Keys come from GetKey for group/key pairs, or are taken
        /// as given by set_Value.
        /// </summary>
        private OrderedDictionary fPrmOrderedDict = new OrderedDictionary();

        /// <summary>
        /// One stored parameter. The group and key names are kept beside the value so that index
        /// lookups can report them.
        /// </summary>
        private class PrgItem
        {
            public string GroupName = string.Empty;

            public string KeyName = string.Empty;

            public object Value;

            public PrgItem(string GroupName, string KeyName, object Value)
            {
                this.GroupName = GroupName;
                this.KeyName = KeyName;
                this.Value = Value;
            }
        }

        /// <summary>
        /// LoadPrgItems has an empty body, so a new instance always starts with zero items.
        /// </summary>
        public RCCustomParam()
        {
            LoadPrgItems();
        }

        /// <summary>
        /// Builds the lookup key from the hash code of the concatenated group and key names. Two
        /// calls with the same pair give the same key within one process.
        /// </summary>
        private string GetKey(string Grp, string Key)
        {
            return (Grp + Key).GetHashCode().ToString();
        }

        private object IntGetValue(string Key)
        {
            throw new NotImplementedException();
        }

        private object GetValue(string Grp, string Key)
        {
            return IntGetValue(GetKey(Grp, Key));
        }

        /// <summary>
        /// Index lookups go by insertion position. An index outside 0..Count-1 makes the
        /// OrderedDictionary indexer throw.
        /// </summary>
        private object GetValueByIndex(int Index)
        {
            return ((PrgItem)fPrmOrderedDict[Index]).Value;
        }

        private object GetKeyByIndex(int Index)
        {
            return ((PrgItem)fPrmOrderedDict[Index]).KeyName;
        }

        /// <summary>
        /// Adds the item when the key is new. Otherwise it only overwrites the value and keeps the
        /// original group and key names.
        /// </summary>
        private void IntAddPrgItem(string Key, string Value, string GrpName, string KeyName)
        {
            if (!fPrmOrderedDict.Contains(Key))
            {
                fPrmOrderedDict.Add(Key, new PrgItem(GrpName, KeyName, Value));
            }
            else
            {
                ((PrgItem)fPrmOrderedDict[Key]).Value = Value;
            }
        }

        /// <summary>
        /// Unlike IntAddPrgItem, a duplicate group/key pair is ignored, so the first value added
        /// stays in place.
        /// </summary>
        public void AddPrgItem(string GrpName, string KeyName, string IntObj)
        {
            string key = GetKey(GrpName, KeyName);
            if (!fPrmOrderedDict.Contains(key))
            {
                fPrmOrderedDict.Add(key, new PrgItem(GrpName, KeyName, IntObj));
            }
        }

        public int Count
        {
            get { return fPrmOrderedDict.Count; }
        }

        /// <summary>
        /// Reports only whether the pair's derived key is present; the stored value is not read.
        /// </summary>
        public bool FindGrpVal(string GrpName, string KeyName)
        {
            return fPrmOrderedDict.Contains(GetKey(GrpName, KeyName));
        }

        /// <summary>
        /// Returns the group name of the entry at that insertion position. It is empty for entries
        /// added through set_Value.
        /// </summary>
        public string get_Groups(int Index)
        {
            return ((PrgItem)fPrmOrderedDict[Index]).GroupName;
        }

        public DateTime get_GrpDateVal(string GrpName, string KeyName)
        {
            return Convert.ToDateTime(GetValue(GrpName, KeyName));
        }

        public double get_GrpDblVal(string GrpName, string KeyName)
        {
            return Convert.ToDouble(GetValue(GrpName, KeyName));
        }

        public int get_GrpIntVal(string GrpName, string KeyName)
        {
            return Convert.ToInt32(GetValue(GrpName, KeyName));
        }

        public string get_GrpStrValue(string GrpName, string KeyName)
        {
            // ToString is called on the stored value, so a null value makes this throw
            // NullReferenceException.
            return GetValue(GrpName, KeyName).ToString();
        }

        public string get_Keys(int Index)
        {
            return GetKeyByIndex(Index).ToString();
        }

        /// <summary>
        /// Entries hold the string passed in, so this returns that string unless it was null.
        /// </summary>
        public string get_Values(int Index)
        {
            return GetValueByIndex(Index).ToString();
        }

        public void LoadPrgItems()
        {
            // nothing to do...
        }

        public string get_Value(string Key)
        {
            return IntGetValue(Key).ToString();
        }

        /// <summary>
        /// Stores under the raw key with empty group and key names. Such entries can be reached by
        /// index, but FindGrpVal will not find them by group/key pair.
        /// </summary>
        public void set_Value(string Key, string Value)
        {
            IntAddPrgItem(Key, Value, "", "");
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Holds program, session, database and feature settings as plain properties. Both constructors
    /// ignore their arguments, so every setting starts at its type default until a caller assigns
    /// it.
    /// </summary>
    class CommonBasisClass : IRCBasisClass, INPSData, IIntegration5_0_2, IRedCode 
    {
        public CommonBasisClass(LogonDetailBase logonDetail, NDatabase database)
        {
        }

        public CommonBasisClass()
        {
        }

        /// <summary>
        /// Cache for ApprovedVersion, filled on first read.
        /// </summary>
        private IApprovedVersion _version;
        [ForerunnerName("OnayliVer")]
        public IApprovedVersion ApprovedVersion
        {
            // Creates version 5.2.0 on first access and returns that same instance on every later
            // read.
            get { return _version ?? (_version = new RCApprovedVersion(5, 2, 0)); }
        }

        public bool get_IsModuleInstalled(int Index) 
        {
            // Reports every module index as installed.
            return true;
        }

        public void set_IsModuleInstalled(int Index, bool Value)
        {
            throw new NotImplementedException();
        }

        public TFRDorlevelProgram DorlevelProgram
        {
            // Returns the default value of TFRDorlevelProgram through RCLegacyLib.
            get { return RCLegacyLib.GetDefaultFRDorlevelProgram(); }
        }

        public int DorlevelPrgId { get; set; }

        [ForerunnerName("Dorlevel_Dil")]
        public TFRLanguage DorlevelDil { get; set; }

        [ForerunnerName("TamSayiParaBr")]
        public virtual string Currency { get; set; }
        
        [ForerunnerName("OndalikParaBr")]
        public virtual string DecimalCurrency { get; set; }

        public ICustomPrm CustomParams
        {
            // A new, empty RCCustomParam is returned on each read. Items added through one read
            // are not seen through the next, so a caller must keep the returned object to reuse
            // it.
            get
            {
                return new RCCustomParam();
            }
        }

        [ForerunnerName("NFDVarMi")]
        public virtual bool NFDSystem { get; set; }

        [ForerunnerName("Sirk_Adi")]
        public virtual string CompanyName { get; set; }

        [ForerunnerName("AdminMi")]
        public bool AdminUser { get; set; }

        [ForerunnerName("IleriGuvenlikSistemi")]
        public virtual short AdvancedSecuritySystem { get; set; }

        [ForerunnerName("DataBaseType")]
        public TFRDataBaseType DataBaseType { get; set; }

        [ForerunnerName("DB_UserName")]
        public string DBUserName { get; set; }

        [ForerunnerName("DB_PassWord")]
        public string DBPassword { get; set; }

        [ForerunnerName("ServerName")]
        public string ServerName { get; set; }

        [ForerunnerName("DB_HostName")]
        public string DBHostName { get; set; }

        [ForerunnerName("DBSecurityKey")]
        public string DBSecurityKey { get; set; }

        [ForerunnerName("AutoTranslateChar")]
        public bool DBCharConversion { get; set; }

        public string DataBaseName { get; set; }

        [ForerunnerName("DBNetSecurityKey")]
        public string DBDorlevelSecurityKey { get; set; }

        [ForerunnerName("DorlevelAppEnv")]
        public TFRApplicationEnvironment ApplicationEnv { get; set; }

        /// <summary>
        /// Fixed at false; assigning throws NotImplementedException. AccountReverseRecord and
        /// AccountOnline follow the same pattern.
        /// </summary>
        [ForerunnerName("MUHENTEG")]
        public virtual bool AccountIntegration
        {
            get { return false; }
            set { throw new NotImplementedException(); }
        }

        [ForerunnerName("MUHTERSKAYIT")]
        public virtual bool AccountReverseRecord
        {
            get { return false; }
            set { throw new NotImplementedException(); }
        }

        [ForerunnerName("Muh_Ozel")]
        public virtual IAccountRecord AccountRecord { get { throw new NotImplementedException(); } }

        [ForerunnerName("IslTipBazHesKodDegisim")]
        public virtual bool ChangeAccCodePerOpType { get; set; }

        [ForerunnerName("MUHCEVRIMICI")]
        public virtual bool AccountOnline
        {
            get { return false; }
            set { throw new NotImplementedException(); }
        }

        [ForerunnerName("Otomatik_Islem_Tipi")]
        public virtual bool AutoOpTypeSupport { get; set; }

        [ForerunnerName("Proje_Uygulamasi")]
        public virtual bool ProjectSupport { get; set; }

        [ForerunnerName("Dovizli_Muhasebe")]
        public virtual sbyte FXAccountingSupport { get; set; }

        [ForerunnerName("EPosta_Uygulamasi")]
        public virtual bool EMailSupport { get; set; }

        [ForerunnerName("OzelMaliyet")]
        public virtual bool PrivateCosting { get; set; }

        [ForerunnerName("WorkPlaceVarMi")]
        public virtual bool WorkPlaceSystem { get; set; }

        [ForerunnerName("KurFarkiIsle")]
        public virtual bool FXRatioProcessing { get; set; }

        [ForerunnerName("ScriptSystemEnabled")]
        public virtual bool ScriptingSystem { get; set; }

        [ForerunnerName("SMTPServerName")]
        public virtual string SMTPServerName { get; set; }

        [ForerunnerName("SMTPUserName")]
        public virtual string SMTPUserName { get; set; }

        [ForerunnerName("SMTPUserPassword")]
        public virtual string SMTPUserPassword { get; set; }
        
        [ForerunnerName("Concurrent_User_Cnt")]
        public int ConcurrentUserCount { get; set; }

        [ForerunnerName("Paket_Kullanici_Say")]
        public int PackUserCount { get; set; }

        [ForerunnerName("NetUser_TKilit_Bas")]
        public DateTime DorlevelUserTKilitBas { get; set; }

        [ForerunnerName("NetUser_TKilit_Bit")]
        public DateTime DorlevelUserTKilitBit { get; set; }

        [ForerunnerName("CustomerId")]
        public string CustomerId { get; set; }

        [ForerunnerName("Dorlevel_User")]
        public int DorlevelUser { get; set; }

        [ForerunnerName("Dorlevel_UserGrp")]
        public int DorlevelUserGroupId { get; set; }

        [ForerunnerName("Dorlevel_User_Name")]
        public string DorlevelUserName { get; set; }

        [ForerunnerName("RapLogYazilsin")]
        public bool ReportLoggingActive { get; set; }

        [ForerunnerName("Log")]
        public bool LogActive { get; set; }

        [ForerunnerName("OldLogRec")]
        public bool LoggingOldRecord { get; set; }

        [ForerunnerName("RightToLeft")]
        public bool RightToLeftSupport { get; set; }

        [ForerunnerName("TblWhrFNValue")]
        public object TblWhrFNValue { get; set; }

        [ForerunnerName("LimitsizUser")]
        public bool InternetAdminUser { get; set; }

        [ForerunnerName("DorlevelSMSAcik")]
        public bool SMSSystem { get; set; }

        [ForerunnerName("SirketYili")]
        public virtual uint FiscalYear { get; set; }

        /// <summary>
        /// Always returns the literal column name; it has no setter.
        /// </summary>
        [ForerunnerName("TblWhrFNValue")]
        public string TblWhrFieldName { get { return "SUBE_KODU"; } }

        public TFRDorlevelCulture DorlevelCulture { get; set; }

        public int ModuleId { get; set; }

        public int ProgramId { get; set; }

        [ForerunnerName("DorlevelSubPrg")]
        public TFRDorlevelSubPrg DorlevelSubPrgType { get; set; }

        public virtual bool NDIExist { get; set; }

        public string RCAppName { get; set; }

        public string MenuCaption { get; set; }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Command object that only stores its text. Execute does nothing, so setting CommandText has
    /// no further effect.
    /// </summary>
    public sealed class BridgeCommand : IBridgeCommand, IRedCode
    {
        private string fCommandText;

        public void Execute()
        {
            // nothing to do...
        }

        public string CommandText
        {
            get
            {
                return fCommandText;
            }
            set
            {
                fCommandText = value;
            }
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Root object handed to callers. It owns one basis-class instance and one FRNDS instance for
    /// its whole lifetime, and user rights are never assigned.
    /// </summary>
    public sealed class FrBridgeGlobal : IRCGlobal, IDisposable
    {
        private IRCBasisClass fRCBasisClass;

        private FRNDS fNDS;

        private UserRights fUserRights;

        public FrBridgeGlobal()
        {
            fRCBasisClass = new FRProfdec();
            fNDS = new FRNDS();
            // UserRights therefore always returns null; callers must handle a null rights object.
            fUserRights = null;
        }

        public IUserRights UserRights
        {
            get
            {
                return fUserRights;
            }
        }

        public INFD NFD
        {
            get
            {
                // Any read of NFD throws NotImplementedException.
                throw RCLegacyLib.NotImplemented();
            }
        }

        public INDS NDS
        {
            get
            {
                return fNDS;
            }
        }

        public IRCBasisClass RCBasisClass
        {
            get
            {
                return fRCBasisClass;
            }
        }

        /// <summary>
        /// The object holds nothing to release, so disposing it only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the enum type registered for the module. If ResId is a defined member of that
        /// enum, it returns that member's translation. Otherwise it returns a marker such as
        /// "[?][12/305]" for ModulId 12 and ResId 305, so a missing text stays visible.
        /// </summary>
        public string GetRes(int ResId, int ModulId)
        {
            var type = NLanguageResource.LanguageRepository.GetModuleResource(ModulId);
            if (type != null && Enum.IsDefined(type, ResId))
                return NLanguageResource.Translate((Enum)Enum.ToObject(type, ResId));

            return "[?][" + ModulId + "/" + ResId + "]";
        }

        public IBridgeCommand GetNewDBCommand()
        {
            // Always throws, whatever the state of the object.
            throw new Exception("COM objectis trying to use GetNewDBCommand(). Do not use this command.");
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// Writes the id into the shared basis class, where later readers of ModuleId see it.
        /// Nothing happens unless Assigned() reports true for the bridge.
        /// </summary>
        public static void SetModuleId(this FrBridgeGlobal bridge, int moduleId)
        {
            if (bridge.Assigned())
                ((INPSData)bridge.RCBasisClass).ModuleId = moduleId;
        }

        /// <summary>
        /// Same pattern as SetModuleId, but for ProgramId.
        /// </summary>
        public static void SetProgramId(this FrBridgeGlobal bridge, int programId)
        {
            if (bridge.Assigned())
                ((INPSData)bridge.RCBasisClass).ProgramId = programId;
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    public static class RCLegacyLib
    {
        public static TFRDorlevelProgram GetDefaultFRDorlevelProgram()
        {
            // Yields the type's default value; no lookup is done.
            return default(TFRDorlevelProgram);
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so callers write "throw
        /// RCLegacyLib.NotImplemented()".
        /// </summary>
        public static Exception NotImplemented()
        {
            return new NotImplementedException();
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Two-way mapping between DorlevelModules values and numeric module ids, built once in the
    /// static constructor and shared by every caller.
    /// </summary>
    public static class DorlevelModulesHelper
    {
        /// <summary>
        /// Keys are boxed DorlevelModules values and values are boxed ints, so reverse lookups must
        /// scan the whole table.
        /// </summary>
        private static Hashtable fModulesId;
        
        /// <summary>
        /// Block offsets: each group of modules takes ids counted from its base. For example,
        /// nPerLog is PerBase + 5 = 305.
        /// </summary>
        const int EfesBase = 0;
        const int DemBase = 200;
        const int PerBase = 300;
        const int IsleBase = 400;
        const int NDIBase = 450;
        const int ResBase = 900;

        /// <summary>
        /// Ids are not strictly grouped by block. For example, nmBanka and nmDagitim sit among the
        /// personnel entries but take ids 37 and 36 from EfesBase. The custom modules take 994 to
        /// 999 from ResBase.
        /// </summary>
        static DorlevelModulesHelper()
        {
            fModulesId = new Hashtable();
            fModulesId[DorlevelModules.nmKullanici] = EfesBase;
            fModulesId[DorlevelModules.nmFatura] = EfesBase + 1;
            fModulesId[DorlevelModules.nmStok] = EfesBase + 4;
            fModulesId[DorlevelModules.nmCari] = EfesBase + 5;
            fModulesId[DorlevelModules.nmKasa] = EfesBase + 6;
            fModulesId[DorlevelModules.nmMSen] = EfesBase + 7;
            fModulesId[DorlevelModules.nmBSen] = EfesBase + 8;
            fModulesId[DorlevelModules.nmMCek] = EfesBase + 9;
            fModulesId[DorlevelModules.nmBCek] = EfesBase + 10;
            fModulesId[DorlevelModules.nmDekont] = EfesBase + 11;
            fModulesId[DorlevelModules.nmMuhasebe] = EfesBase + 12;
            fModulesId[DorlevelModules.nmEntegre] = EfesBase + 13;
            fModulesId[DorlevelModules.nmRapor] = EfesBase + 14;
            fModulesId[DorlevelModules.nmUretim] = EfesBase + 16;
            fModulesId[DorlevelModules.nmPOS] = EfesBase + 17;
            fModulesId[DorlevelModules.nmDoviz] = EfesBase + 18;
            fModulesId[DorlevelModules.nmMustahsilF] = EfesBase + 21;
            fModulesId[DorlevelModules.nmYardimci] = EfesBase + 22;
            fModulesId[DorlevelModules.nmDevir] = EfesBase + 24;
            fModulesId[DorlevelModules.nmLog] = EfesBase + 27;
            fModulesId[DorlevelModules.nmMaliyetM] = EfesBase + 28;
            fModulesId[DorlevelModules.nmAMenu] = EfesBase + 100;
            fModulesId[DorlevelModules.nmDizayn] = EfesBase + 29;
            fModulesId[DorlevelModules.nmDorlevel] = EfesBase + 255;
            fModulesId[DorlevelModules.nmMrp] = EfesBase + 30;
            fModulesId[DorlevelModules.nmKantar] = EfesBase + 31;
            fModulesId[DorlevelModules.nmFine] = EfesBase + 32;
            fModulesId[DorlevelModules.nmDinDepo] = EfesBase + 33;
            fModulesId[DorlevelModules.nmUAK] = EfesBase + 34;
            fModulesId[DorlevelModules.nmKKont] = EfesBase + 35;

            fModulesId[DorlevelModules.nDemirbasAMenu] = DemBase + 0;
            fModulesId[DorlevelModules.nDemirbas] = DemBase + 1;
            fModulesId[DorlevelModules.nDemirEnt] = DemBase + 2;
            fModulesId[DorlevelModules.nDemirRap] = DemBase + 3;
            fModulesId[DorlevelModules.nDemirKul] = DemBase + 4;
            fModulesId[DorlevelModules.nDemirLog] = DemBase + 5;
            fModulesId[DorlevelModules.nDemirDov] = DemBase + 6;
            fModulesId[DorlevelModules.nDemirYar] = DemBase + 7;
            fModulesId[DorlevelModules.nDemirWorkFlow] = DemBase + 8;
            fModulesId[DorlevelModules.nmDYedek2] = DemBase + 9;
            fModulesId[DorlevelModules.nmDYedek3] = DemBase + 10;
            fModulesId[DorlevelModules.nmDYedek4] = DemBase + 11;
            fModulesId[DorlevelModules.nmDYedek5] = DemBase + 12;

            fModulesId[DorlevelModules.nPersonelAMenu] = PerBase + 0;
            fModulesId[DorlevelModules.nPersonel] = PerBase + 1;
            fModulesId[DorlevelModules.nPerEnt] = PerBase + 2;
            fModulesId[DorlevelModules.nPerRap] = PerBase + 3;
            fModulesId[DorlevelModules.nPerKul] = PerBase + 4;
            fModulesId[DorlevelModules.nPerLog] = PerBase + 5;
            fModulesId[DorlevelModules.nPerDov] = PerBase + 6;
            fModulesId[DorlevelModules.nPerYar] = PerBase + 7;
            fModulesId[DorlevelModules.nPHrSistem] = PerBase + 8;
            fModulesId[DorlevelModules.nPHrOrg] = PerBase + 9;
            fModulesId[DorlevelModules.nPHrIseAlma] = PerBase + 10;
            fModulesId[DorlevelModules.nmBanka] = EfesBase + 37;
            fModulesId[DorlevelModules.nmDagitim] = EfesBase + 36;

            fModulesId[DorlevelModules.nIsletmeAMenu] = IsleBase + 0;
            fModulesId[DorlevelModules.nIsletme] = IsleBase + 1;
            fModulesId[DorlevelModules.nIsleRap] = IsleBase + 2;
            fModulesId[DorlevelModules.nIsleKul] = IsleBase + 3;
            fModulesId[DorlevelModules.nmWorkFlow] = EfesBase + 38;

            fModulesId[DorlevelModules.nPHrEgitim] = PerBase + 11;
            fModulesId[DorlevelModules.nPerWorkFlow] = PerBase + 12;
            fModulesId[DorlevelModules.nmExtend] = EfesBase + 39;
            fModulesId[DorlevelModules.nmTeklif] = EfesBase + 40;
            fModulesId[DorlevelModules.ndiMaster] = NDIBase + 0;
            fModulesId[DorlevelModules.ndiRapor] = NDIBase + 1;
            fModulesId[DorlevelModules.ndiKullanici] = NDIBase + 2;
            fModulesId[DorlevelModules.ndiLog] = NDIBase + 3;
            fModulesId[DorlevelModules.ndiDesign] = NDIBase + 4;
            fModulesId[DorlevelModules.nPHrNitelik] = PerBase + 13;

            fModulesId[DorlevelModules.nmNNR] = EfesBase + 41;
            fModulesId[DorlevelModules.ndiTest] = NDIBase + 5;
            fModulesId[DorlevelModules.nPerButce] = PerBase + 14;
            fModulesId[DorlevelModules.nPHrPerformans] = PerBase + 15;
            fModulesId[DorlevelModules.nmCRM] = EfesBase + 42;
            fModulesId[DorlevelModules.nPHRKariyer] = PerBase + 16;
            fModulesId[DorlevelModules.nPerDizayn] = PerBase + 17;
            fModulesId[DorlevelModules.nmMakBkm] = EfesBase + 43;
            fModulesId[DorlevelModules.nmNPM] = EfesBase + 45;
            fModulesId[DorlevelModules.nmEDorlevel] = EfesBase + 44;

            /* Reserve 900-999 for ResId mapping */

            fModulesId[DorlevelModules.nmOzelMod1] = ResBase + 94;
            fModulesId[DorlevelModules.nmOzelMod2] = ResBase + 95;
            fModulesId[DorlevelModules.nmOzelMod3] = ResBase + 96;
            fModulesId[DorlevelModules.nmOzelMod4] = ResBase + 97;
            fModulesId[DorlevelModules.nmOzelMod5] = ResBase + 98;
            fModulesId[DorlevelModules.nmOzelMod6] = ResBase + 99;
        }

        /// <summary>
        /// Hashtable yields null for a module that has no entry, and Convert.ToInt32 turns that
        /// null into 0.
        /// </summary>
        public static int GetModuleId(this DorlevelModules module)
        {
            var moduleId = fModulesId[module];
            return Convert.ToInt32(moduleId);
        }

        /// <summary>
        /// Reverse lookup, for example 305 gives nPerLog. Because each assigned id appears once in
        /// the table, the scan order does not change the result.
        /// </summary>
        public static DorlevelModules GetDorlevelModule(int moduleId)
        {
            // -1 is handled before the scan and also gives nmDorlevel, whose forward id is 255.
            if (moduleId.Equals(-1))
                return DorlevelModules.nmDorlevel;

            foreach (DictionaryEntry d in fModulesId)
            {
                // Both sides are boxed ints, so Equals compares by value and not by reference.
                if (d.Value.Equals(moduleId))
                    return (DorlevelModules)d.Key;
            }

            // Any id that matches no entry throws NotImplementedException.
            throw new NotImplementedException();
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// One signed byte per TFRNDSType name, all starting at zero.
    /// </summary>
    public sealed class FRNDSValues : INDSValues
    {
        private sbyte[] _values = new sbyte[Enum.GetNames(typeof(TFRNDSType)).Length];

        public void set_Value(byte Index, sbyte value)
        {
            // The index must be below the number of TFRNDSType names, or the array access throws
            // IndexOutOfRangeException.
            _values[Index] = value;
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Holds a single FRNDSValues created in the constructor.
    /// </summary>
    public sealed class FRNDS : INDS, IRedCode
    {
        public FRNDS()
        {
            NDSValues = new FRNDSValues();
        }

        public FRNDSValues NDSValues { get; private set; }

        /// <summary>
        /// Ignores the user, module and program arguments and returns the same instance every time,
        /// so writes made through one result are seen through all of them.
        /// </summary>
        public INDSValues GetNDSValues(int aUserId, int aModuleId, int aProgramId)
        {
            return NDSValues;
        }
    }
}

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// The constructor discards the data row, and every getter and setter throws
    /// NotImplementedException.
    /// </summary>
    class RCAccountRecord : IAccountRecord
    {
        public RCAccountRecord(DataRow datarow) { }

        public sbyte AccCodeLevelCount
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        public bool FixAccCodeLevel
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        public sbyte get_Levels(sbyte Index)
        {
            throw new NotImplementedException();
        }

        public void set_Levels(sbyte Index, sbyte Value)
        {
            throw RCLegacyLib.NotImplemented();
        }
    }

    /// <summary>
    /// Keeps only the integration type it was given; the data row is discarded.
    /// </summary>
    class RCIntegration : IIntegration
    {
        private IIntegrationType fIntType;
        public RCIntegration(DataRow datarow, IIntegrationType integrationType)
        {
            fIntType = integrationType;
        }

        /// <summary>
        /// Reading or assigning AccCode throws, and so does Integrated.
        /// </summary>
        [ForerunnerName("msen_hes_kod")]
        public string AccCode
        {
            get { throw new NotImplementedException(); }
            set { throw RCLegacyLib.NotImplemented(); }
        }

        [ForerunnerName("msen_ent")]
        public bool Integrated
        {
            get { throw new NotImplementedException(); }
            set { throw RCLegacyLib.NotImplemented(); }
        }
    }
}
