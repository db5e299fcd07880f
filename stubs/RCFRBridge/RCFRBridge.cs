// Stand-in for the RCFRBridge COM type library (interop of the legacy Forerunner modules, not published): the interfaces and enums that 038 implements and 046 calls, written from the implementing classes (plain stand-in for the COM side).
using System;

namespace RCFRBridge
{
    /// <summary>Marks an object handed to the legacy modules.</summary>
    public interface IRedCode
    {
    }

    public interface IIntegration5_0_2
    {
    }

    public interface INFD
    {
    }

    public interface IUserRights
    {
        IProgramSecurity GetProgramSecurity(int NModule, int NProgram);
    }

    public interface IProgramSecurity
    {
        bool Delete { get; }
        bool Insert { get; }
        int DorlevelModule { get; }
        int DorlevelProgram { get; }
        bool Query { get; }
        bool Update { get; }
    }

    public interface IGV
    {
        short AdvancedSecuritySystem { get; set; }
        bool AutoOpTypeSupport { get; set; }
        bool ChangeAccCodePerOpType { get; set; }
        string CompanyName { get; set; }
        string Currency { get; set; }
        string DecimalCurrency { get; set; }
        bool EMailSupport { get; set; }
        bool FXRatioProcessing { get; set; }
        uint FiscalYear { get; set; }
        sbyte FXAccountingSupport { get; set; }
        bool NFDSystem { get; set; }
        bool PrivateCosting { get; set; }
        bool ProjectSupport { get; set; }
        string SMTPServerName { get; set; }
        string SMTPUserName { get; set; }
        string SMTPUserPassword { get; set; }
        bool ScriptingSystem { get; set; }
        bool WorkPlaceSystem { get; set; }
        bool NDIExist { get; set; }
        bool LocalWarehouse { get; set; }
        bool Promotion { get; set; }
        bool PriceSystem { get; set; }
        bool MultipleCash { get; set; }
        sbyte FirmFXType { get; set; }
        bool SalesmanSystem { get; set; }
        bool FXSystem { get; set; }
        sbyte FXRatio { get; set; }
        bool CustomerReportCode { get; set; }
        bool IntegratedAccountSystem { get; set; }
        string FXIntegrationDebitCode { get; set; }
        string FXIntegrationCreditCode { get; set; }
        bool AskUserIdOnIntegration { get; set; }
        bool SerialIDSystem { get; set; }
        bool MixPackSystem { get; set; }
        bool PrivateAccClosingByProject { get; set; }
        bool PrivateAccFormNotShow { get; set; }
        bool BranchIncludedCostingSystem { get; set; }
        bool BranchSupportAccounting { get; set; }
        TFRCAUsageType CAUsageType { get; set; }
        string PurchaseOTVCode { get; set; }
        string SalesOTVCode { get; set; }
        bool RefCodeSupport { get; set; }
        bool BankIntegrated { get; set; }
        int EntityCode { get; set; }
        int HeadQuarterCode { get; set; }
        string EntityTitle { get; set; }
        bool IsHeadQuarter { get; set; }
        string BranchIDs { get; set; }
        bool MultipleCompany { get; set; }
        int RoundScale { get; set; }
        bool PurchaseRetDiscountPerItem { get; set; }
        bool SalesRetDiscountPerItem { get; set; }
        sbyte PurchaseRetDiscountSalesCodeId { get; set; }
        sbyte SalesRetDiscountSalesCodeId { get; set; }
        bool VariantConfiguratorSystem { get; set; }
        sbyte PurchOTVSalesCodeId { get; set; }
        sbyte SalesOTVSalesCodeId { get; set; }
        string PurchRetOTVCode { get; set; }
        string SalesRetOTVCode { get; set; }
        TFRInventoryCASystemType InventoryCASystemType { get; set; }
        TFRVariantConfDescType VariantConfDescType { get; set; }
        string InventoryCASystemType_CBck6 { get; set; }
        string InventoryCASystemType_CBck7 { get; set; }
        int DorlevelPrgId { get; set; }
        TFRLanguage DorlevelDil { get; set; }
        bool AdminUser { get; set; }
        TFRDataBaseType DataBaseType { get; set; }
        string DBUserName { get; set; }
        string DBPassword { get; set; }
        string ServerName { get; set; }
        string DBHostName { get; set; }
        string DBSecurityKey { get; set; }
        bool DBCharConversion { get; set; }
        string DataBaseName { get; set; }
        string DBDorlevelSecurityKey { get; set; }
        TFRApplicationEnvironment ApplicationEnv { get; set; }
        int ConcurrentUserCount { get; set; }
        int PackUserCount { get; set; }
        DateTime DorlevelUserTKilitBas { get; set; }
        DateTime DorlevelUserTKilitBit { get; set; }
        string CustomerId { get; set; }
        int DorlevelUser { get; set; }
        int DorlevelUserGroupId { get; set; }
        string DorlevelUserName { get; set; }
        bool ReportLoggingActive { get; set; }
        bool LogActive { get; set; }
        bool LoggingOldRecord { get; set; }
        bool RightToLeftSupport { get; set; }
        object TblWhrFNValue { get; set; }
        bool InternetAdminUser { get; set; }
        bool SMSSystem { get; set; }
        TFRDorlevelSubPrg DorlevelSubPrgType { get; set; }
        string RCAppName { get; set; }
    }

    public interface ICustomPrm
    {
        int Count { get; }
        void AddPrgItem(string GrpName, string KeyName, string IntObj);
        bool FindGrpVal(string GrpName, string KeyName);
        string get_Groups(int Index);
        DateTime get_GrpDateVal(string GrpName, string KeyName);
        double get_GrpDblVal(string GrpName, string KeyName);
        int get_GrpIntVal(string GrpName, string KeyName);
        string get_GrpStrValue(string GrpName, string KeyName);
        string get_Keys(int Index);
        string get_Values(int Index);
        void LoadPrgItems();
        string get_Value(string Key);
        void set_Value(string Key, string Value);
    }

    public interface IApprovedVersion
    {
        ushort Major { get; set; }
        ushort Minor { get; set; }
        ushort Release { get; set; }
    }

    public interface ICAIntegration
    {
        string CustomerAccCode { get; set; }
        bool CustomerDetail { get; set; }
        string SalesAccCode { get; set; }
        bool SalesDetail { get; set; }
    }

    public interface IInventoryIntegration
    {
        string BuyingAccCode { get; set; }
        bool BuyingAccDetailed { get; set; }
        string RetBuyingAccCode { get; set; }
        string RetSalesAccCode { get; set; }
        string SalesAccCode { get; set; }
        string SalesAccCode1 { get; set; }
        string SalesAccCode2 { get; set; }
        string SalesAccCode3 { get; set; }
        bool SalesAccDetailed { get; set; }
    }

    public interface IInvoiceIntegration
    {
        bool ChangeByCode2 { get; set; }
        bool ChangeSalesDiscOnPurch { get; set; }
        sbyte Code2Value { get; set; }
        sbyte DiscountID { get; set; }
        bool DiscountPerItem { get; set; }
        bool MultipleVAT { get; set; }
        bool PurchaseDiscountIntegrated { get; set; }
        bool PurchaseDiscountPerItem { get; set; }
        sbyte PurchaseDiscountSalesCode { get; set; }
        bool PurchaseInvIntegrated { get; set; }
        sbyte QuantityID { get; set; }
        string RoundationAccCode { get; set; }
        bool SalesAccCodePerCode1 { get; set; }
        sbyte SalesCodeCount { get; set; }
        bool SalesDiscountIntegrated { get; set; }
        bool SalesDiscountPerItem { get; set; }
        sbyte SalesDiscountSalesCode { get; set; }
        bool SalesInvIntegrated { get; set; }
        bool SaveQuantityInfoOnAcc { get; set; }
        sbyte VATCount { get; set; }
        bool WHTransferIntegrated { get; set; }
        bool VATPerItem { get; set; }
        sbyte get_CodeValue(sbyte Index);
        string get_DiscountedVATAccCode(sbyte Index);
        string get_PromiseVATAccCode(sbyte Index);
        string get_PurchaseAccCode(sbyte Index);
        string get_PurchaseCostCode(sbyte Index);
        string get_RetDiscountedVAT(sbyte Index);
        string get_RetPaymentVAT(sbyte Index);
        sbyte get_SalesCode(sbyte Index);
        string get_SalesCostCode(sbyte Index);
        string get_SalesDiscountAccCode(sbyte Index);
        double get_VATRatio(sbyte Index);
        void set_CodeValue(sbyte Index, sbyte Value);
        void set_DiscountedVATAccCode(sbyte Index, string Value);
        void set_PromiseVATAccCode(sbyte Index, string Value);
        void set_PurchaseAccCode(sbyte Index, string Value);
        void set_PurchaseCostCode(sbyte Index, string Value);
        void set_RetDiscountedVAT(sbyte Index, string Value);
        void set_RetPaymentVAT(sbyte Index, string Value);
        void set_SalesCode(sbyte Index, sbyte Value);
        void set_SalesCostCode(sbyte Index, string Value);
        void set_SalesDiscountAccCode(sbyte Index, string Value);
        void set_VATRatio(sbyte Index, double Value);
    }

    public interface IAccountRecord
    {
        sbyte AccCodeLevelCount { get; set; }
        bool FixAccCodeLevel { get; set; }
        sbyte get_Levels(sbyte Index);
        void set_Levels(sbyte Index, sbyte Value);
    }

    public interface IIntegration
    {
        string AccCode { get; set; }
        bool Integrated { get; set; }
    }

    public interface IBridgeCommand
    {
        string CommandText { get; set; }
        void Execute();
    }

    public interface INDSValues
    {
        void set_Value(byte Index, sbyte value);
    }

    public interface INDS
    {
        INDSValues GetNDSValues(int aUserId, int aModuleId, int aProgramId);
    }

    public interface IRCGlobal
    {
        IUserRights UserRights { get; }
        INFD NFD { get; }
        INDS NDS { get; }
        IRCBasisClass RCBasisClass { get; }
        string GetRes(int ResId, int ModulId);
        IBridgeCommand GetNewDBCommand();
    }

    public interface IRCBasisClass
    {
        IApprovedVersion ApprovedVersion { get; }
        TFRDorlevelProgram DorlevelProgram { get; }
        ICustomPrm CustomParams { get; }
        bool get_IsModuleInstalled(int Index);
        void set_IsModuleInstalled(int Index, bool Value);
    }

    public interface INPSData
    {
        int ModuleId { get; set; }
        int ProgramId { get; set; }
        string MenuCaption { get; set; }
    }

    public enum TFRApplicationEnvironment
    {
        Client
    }

    public enum TFRCAUsageType
    {
        NETSISCA
    }

    public enum TFRDataBaseType
    {
        MsSql
    }

    public enum TFRDorlevelSubPrg
    {
        DorlevelWeb
    }

    public enum TFRInventoryCASystemType
    {
        NETSISCA_SYNONYM
    }

    public enum TFRLanguage
    {
        TLC
    }

    public enum TFRVariantConfDescType
    {
        Accumulated
    }

    public enum TFRDorlevelProgram
    {
    }

    public enum TFRDorlevelCulture
    {
    }

    /// <summary>The NDS (decimal places) slots a module reads: one value per kind of number.</summary>
    public enum TFRNDSType
    {
        Amount,
        CurrencyAmount,
        CurrencyPrice,
        FirmCurrencyAmount,
        FX,
        Formatted,
        Price,
        Quantity,
        Ratio
    }
}
