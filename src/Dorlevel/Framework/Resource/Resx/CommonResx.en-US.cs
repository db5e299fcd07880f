namespace Dorlevel.Framework.Resource.Resx
{
    using System;

    public partial class CommonResx_en
    {

        /// <summary>
        /// This part of the partial class only exposes lookups. ResourceManager and resourceCulture
        /// are declared in another part of CommonResx_en, and every property below depends on both.
        /// No getter caches its result, so each read does a fresh lookup with the current value of
        /// resourceCulture.
        /// </summary>
        public static string PorttoPrintDesign
        {
            get
            {
                // The key literal must match the entry name in the resource data character for
                // character. The property name is only the C# handle, so renaming a property alone
                // keeps the lookup working, but editing the literal alone breaks it. There is no
                // null check or default text here; whatever the lookup returns, including for a
                // missing entry, goes straight to the caller.
                return ResourceManager.GetString("PorttoPrintDesign", resourceCulture);
            }
        }

        public static string PortugueseEscudo
        {
            get
            {
                return ResourceManager.GetString("PortugueseEscudo", resourceCulture);
            }
        }

        public static string PostTheActiveRecord
        {
            get
            {
                return ResourceManager.GetString("PostTheActiveRecord", resourceCulture);
            }
        }

        public static string Precision
        {
            get
            {
                return ResourceManager.GetString("Precision", resourceCulture);
            }
        }

        /// <summary>
        /// This very long key is still one exact lookup name. It must not be shortened or re-cased
        /// on either side, or the entry will not be found.
        /// </summary>
        public static string PreparationnotrunorFileDirectoryparameterhasbeenchangedThustransfercannotbedone
        {
            get
            {
                // The literal repeats the property name in full. Keep both in step if the entry is
                // ever renamed.
                return ResourceManager.GetString("PreparationnotrunorFileDirectoryparameterhasbeenchangedThustransfercannotbedone", resourceCulture);
            }
        }

        public static string Preparedby
        {
            get
            {
                return ResourceManager.GetString("Preparedby", resourceCulture);
            }
        }

        public static string PrepExplan
        {
            get
            {
                return ResourceManager.GetString("PrepExplan", resourceCulture);
            }
        }

        public static string PreQuery
        {
            get
            {
                return ResourceManager.GetString("PreQuery", resourceCulture);
            }
        }

        public static string PresentMacros
        {
            get
            {
                return ResourceManager.GetString("PresentMacros", resourceCulture);
            }
        }

        public static string PreviewSelection
        {
            get
            {
                return ResourceManager.GetString("PreviewSelection", resourceCulture);
            }
        }

        public static string Previous
        {
            get
            {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }

        public static string PreviousDataPart
        {
            get
            {
                return ResourceManager.GetString("PreviousDataPart", resourceCulture);
            }
        }

        public static string PreviousField
        {
            get
            {
                return ResourceManager.GetString("PreviousField", resourceCulture);
            }
        }

        public static string PreviousMonth
        {
            get
            {
                return ResourceManager.GetString("PreviousMonth", resourceCulture);
            }
        }

        /// <summary>
        /// Previouspage uses a lowercase "page", unlike PreviousRecord and its neighbours. The key
        /// is looked up exactly as written here.
        /// </summary>
        public static string Previouspage
        {
            get
            {
                return ResourceManager.GetString("Previouspage", resourceCulture);
            }
        }

        public static string PreviousRecord
        {
            get
            {
                return ResourceManager.GetString("PreviousRecord", resourceCulture);
            }
        }

        public static string PreviousWeek
        {
            get
            {
                return ResourceManager.GetString("PreviousWeek", resourceCulture);
            }
        }

        public static string PreviousYear
        {
            get
            {
                return ResourceManager.GetString("PreviousYear", resourceCulture);
            }
        }

        public static string Price
        {
            get
            {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }

        public static string PriceRounding
        {
            get
            {
                return ResourceManager.GetString("PriceRounding", resourceCulture);
            }
        }

        public static string Print
        {
            get
            {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }

        public static string Printaddressinformation
        {
            get
            {
                return ResourceManager.GetString("Printaddressinformation", resourceCulture);
            }
        }

        public static string PrintAll
        {
            get
            {
                return ResourceManager.GetString("PrintAll", resourceCulture);
            }
        }

        public static string PrintArea
        {
            get
            {
                return ResourceManager.GetString("PrintArea", resourceCulture);
            }
        }

        public static string PrintCommonstockCodes
        {
            get
            {
                return ResourceManager.GetString("PrintCommonstockCodes", resourceCulture);
            }
        }

        public static string PrintContentofMessage
        {
            get
            {
                return ResourceManager.GetString("PrintContentofMessage", resourceCulture);
            }
        }

        public static string PrintCriteria
        {
            get
            {
                return ResourceManager.GetString("PrintCriteria", resourceCulture);
            }
        }

        public static string PrintDateTime
        {
            get
            {
                return ResourceManager.GetString("PrintDateTime", resourceCulture);
            }
        }

        public static string PrintDetailinformation
        {
            get
            {
                return ResourceManager.GetString("PrintDetailinformation", resourceCulture);
            }
        }

        public static string PrintDocument
        {
            get
            {
                return ResourceManager.GetString("PrintDocument", resourceCulture);
            }
        }

        public static string PrintedDatetime
        {
            get
            {
                return ResourceManager.GetString("PrintedDatetime", resourceCulture);
            }
        }

        public static string Printer
        {
            get
            {
                return ResourceManager.GetString("Printer", resourceCulture);
            }
        }

        public static string PrinterCode
        {
            get
            {
                return ResourceManager.GetString("PrinterCode", resourceCulture);
            }
        }

        public static string PrinterName
        {
            get
            {
                return ResourceManager.GetString("PrinterName", resourceCulture);
            }
        }

        public static string Printeroperations
        {
            get
            {
                return ResourceManager.GetString("Printeroperations", resourceCulture);
            }
        }

        public static string PrinterOptions
        {
            get
            {
                return ResourceManager.GetString("PrinterOptions", resourceCulture);
            }
        }

        public static string PrinterProperties
        {
            get
            {
                return ResourceManager.GetString("PrinterProperties", resourceCulture);
            }
        }

        public static string Printersetup
        {
            get
            {
                return ResourceManager.GetString("Printersetup", resourceCulture);
            }
        }

        /// <summary>
        /// Printinfo and Printinginfo are separate entries with separate lookups. Neither one falls
        /// back to the other, so each needs its own entry.
        /// </summary>
        public static string Printinfo
        {
            get
            {
                return ResourceManager.GetString("Printinfo", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second of the two look-alike keys (see Printinfo). Editing one entry's text
        /// does not change the other.
        /// </summary>
        public static string Printinginfo
        {
            get
            {
                return ResourceManager.GetString("Printinginfo", resourceCulture);
            }
        }

        public static string PrintMap
        {
            get
            {
                return ResourceManager.GetString("PrintMap", resourceCulture);
            }
        }

        public static string Printnumberofrecordinreport
        {
            get
            {
                return ResourceManager.GetString("Printnumberofrecordinreport", resourceCulture);
            }
        }

        public static string PrintPreview
        {
            get
            {
                return ResourceManager.GetString("PrintPreview", resourceCulture);
            }
        }

        /// <summary>
        /// PrintProperties and PrinterProperties are different keys, and so are PrintType and
        /// Printersetup. Each property reads only its own entry.
        /// </summary>
        public static string PrintProperties
        {
            get
            {
                return ResourceManager.GetString("PrintProperties", resourceCulture);
            }
        }

        public static string Printresolution
        {
            get
            {
                return ResourceManager.GetString("Printresolution", resourceCulture);
            }
        }

        public static string Printsreport
        {
            get
            {
                return ResourceManager.GetString("Printsreport", resourceCulture);
            }
        }

        public static string Printsselectedarea
        {
            get
            {
                return ResourceManager.GetString("Printsselectedarea", resourceCulture);
            }
        }

        public static string PrintTemplate
        {
            get
            {
                return ResourceManager.GetString("PrintTemplate", resourceCulture);
            }
        }

        public static string PrintTitles
        {
            get
            {
                return ResourceManager.GetString("PrintTitles", resourceCulture);
            }
        }

        public static string PrintType
        {
            get
            {
                return ResourceManager.GetString("PrintType", resourceCulture);
            }
        }

        public static string Priority
        {
            get
            {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }

        /// <summary>
        /// This key starts with a lowercase letter, and the literal keeps that casing. Match it
        /// exactly when adding or renaming the entry.
        /// </summary>
        public static string privilege
        {
            get
            {
                return ResourceManager.GetString("privilege", resourceCulture);
            }
        }

        public static string Probleminformation
        {
            get
            {
                return ResourceManager.GetString("Probleminformation", resourceCulture);
            }
        }

        public static string Processing
        {
            get
            {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }

        public static string Processisfinished
        {
            get
            {
                return ResourceManager.GetString("Processisfinished", resourceCulture);
            }
        }

        public static string Processmanagement
        {
            get
            {
                return ResourceManager.GetString("Processmanagement", resourceCulture);
            }
        }

        public static string ProcessName
        {
            get
            {
                return ResourceManager.GetString("ProcessName", resourceCulture);
            }
        }

        public static string ProCode
        {
            get
            {
                return ResourceManager.GetString("ProCode", resourceCulture);
            }
        }

        public static string ProConfCode
        {
            get
            {
                return ResourceManager.GetString("ProConfCode", resourceCulture);
            }
        }

        public static string Product
        {
            get
            {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }

        public static string ProductDesc
        {
            get
            {
                return ResourceManager.GetString("ProductDesc", resourceCulture);
            }
        }

        public static string ProductVersion
        {
            get
            {
                return ResourceManager.GetString("ProductVersion", resourceCulture);
            }
        }

        public static string Professional2000ForWindows
        {
            get
            {
                return ResourceManager.GetString("Professional2000ForWindows", resourceCulture);
            }
        }

        public static string ProgC
        {
            get
            {
                return ResourceManager.GetString("ProgC", resourceCulture);
            }
        }

        public static string Program
        {
            get
            {
                return ResourceManager.GetString("Program", resourceCulture);
            }
        }

        public static string ProgramAuthorizationFailed
        {
            get
            {
                return ResourceManager.GetString("ProgramAuthorizationFailed", resourceCulture);
            }
        }

        public static string ProgramCodeAndName
        {
            get
            {
                return ResourceManager.GetString("ProgramCodeAndName", resourceCulture);
            }
        }

        public static string Programcodenotdefined
        {
            get
            {
                return ResourceManager.GetString("Programcodenotdefined", resourceCulture);
            }
        }

        public static string ProgramCodesList
        {
            get
            {
                return ResourceManager.GetString("ProgramCodesList", resourceCulture);
            }
        }

        public static string ProgramCodesLookup
        {
            get
            {
                return ResourceManager.GetString("ProgramCodesLookup", resourceCulture);
            }
        }

        public static string ProgramDesc
        {
            get
            {
                return ResourceManager.GetString("ProgramDesc", resourceCulture);
            }
        }

        public static string ProgramFolder
        {
            get
            {
                return ResourceManager.GetString("ProgramFolder", resourceCulture);
            }
        }

        public static string Programinformation
        {
            get
            {
                return ResourceManager.GetString("Programinformation", resourceCulture);
            }
        }

        public static string Programlist
        {
            get
            {
                return ResourceManager.GetString("Programlist", resourceCulture);
            }
        }

        public static string Programnotfound
        {
            get
            {
                return ResourceManager.GetString("Programnotfound", resourceCulture);
            }
        }

        public static string ProgramNumber
        {
            get
            {
                return ResourceManager.GetString("ProgramNumber", resourceCulture);
            }
        }

        public static string ProgramPrivilegesDefinition
        {
            get
            {
                return ResourceManager.GetString("ProgramPrivilegesDefinition", resourceCulture);
            }
        }

        public static string Programprivilegesnotchanged
        {
            get
            {
                return ResourceManager.GetString("Programprivilegesnotchanged", resourceCulture);
            }
        }

        public static string Programrunning
        {
            get
            {
                return ResourceManager.GetString("Programrunning", resourceCulture);
            }
        }

        public static string ProgramUrl
        {
            get
            {
                return ResourceManager.GetString("ProgramUrl", resourceCulture);
            }
        }

        public static string ProgramVersion
        {
            get
            {
                return ResourceManager.GetString("ProgramVersion", resourceCulture);
            }
        }

        public static string ProjectCode
        {
            get
            {
                return ResourceManager.GetString("ProjectCode", resourceCulture);
            }
        }

        public static string ProjectExplanation
        {
            get
            {
                return ResourceManager.GetString("ProjectExplanation", resourceCulture);
            }
        }

        public static string ProjectLookUp
        {
            get
            {
                return ResourceManager.GetString("ProjectLookUp", resourceCulture);
            }
        }

        public static string ProjectOptions
        {
            get
            {
                return ResourceManager.GetString("ProjectOptions", resourceCulture);
            }
        }

        public static string ProjectSubtotal
        {
            get
            {
                return ResourceManager.GetString("ProjectSubtotal", resourceCulture);
            }
        }

        public static string PromissoryNote
        {
            get
            {
                return ResourceManager.GetString("PromissoryNote", resourceCulture);
            }
        }

        public static string Prompt
        {
            get
            {
                return ResourceManager.GetString("Prompt", resourceCulture);
            }
        }

        public static string Promptonscreen
        {
            get
            {
                return ResourceManager.GetString("Promptonscreen", resourceCulture);
            }
        }

        public static string Protection
        {
            get
            {
                return ResourceManager.GetString("Protection", resourceCulture);
            }
        }

        public static string Purchase
        {
            get
            {
                return ResourceManager.GetString("Purchase", resourceCulture);
            }
        }

        public static string PurchaseinvoiceDate
        {
            get
            {
                return ResourceManager.GetString("PurchaseinvoiceDate", resourceCulture);
            }
        }

        public static string PurchaseinvoiceSequenceNumber
        {
            get
            {
                return ResourceManager.GetString("PurchaseinvoiceSequenceNumber", resourceCulture);
            }
        }

        public static string PurchaseinvoiceSeries
        {
            get
            {
                return ResourceManager.GetString("PurchaseinvoiceSeries", resourceCulture);
            }
        }

        public static string PurchaseReceipt
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceipt", resourceCulture);
            }
        }

        public static string Purple
        {
            get
            {
                return ResourceManager.GetString("Purple", resourceCulture);
            }
        }

        public static string PutReturnedCheckonPendingStatus
        {
            get
            {
                return ResourceManager.GetString("PutReturnedCheckonPendingStatus", resourceCulture);
            }
        }

        public static string PutReturnedPNoteonPendingStatus
        {
            get
            {
                return ResourceManager.GetString("PutReturnedPNoteonPendingStatus", resourceCulture);
            }
        }

        public static string QtyofPurchasedProductandorService
        {
            get
            {
                return ResourceManager.GetString("QtyofPurchasedProductandorService", resourceCulture);
            }
        }

        public static string Quantity
        {
            get
            {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }

        public static string Quantitydecimal
        {
            get
            {
                return ResourceManager.GetString("Quantitydecimal", resourceCulture);
            }
        }

        public static string QuantityinitialQueryForm
        {
            get
            {
                return ResourceManager.GetString("QuantityinitialQueryForm", resourceCulture);
            }
        }

        public static string Queries
        {
            get
            {
                return ResourceManager.GetString("Queries", resourceCulture);
            }
        }

        public static string Query
        {
            get
            {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }

        public static string QuickStatementRecordbyusingtemplates
        {
            get
            {
                return ResourceManager.GetString("QuickStatementRecordbyusingtemplates", resourceCulture);
            }
        }

        public static string QuickView
        {
            get
            {
                return ResourceManager.GetString("QuickView", resourceCulture);
            }
        }

        public static string Quickvoucherrecordentrybyusingtemplates
        {
            get
            {
                return ResourceManager.GetString("Quickvoucherrecordentrybyusingtemplates", resourceCulture);
            }
        }

        public static string Range
        {
            get
            {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }

        public static string RangePattern
        {
            get
            {
                return ResourceManager.GetString("RangePattern", resourceCulture);
            }
        }

        public static string RaporCariRaporKodu
        {
            get
            {
                return ResourceManager.GetString("RaporCariRaporKodu", resourceCulture);
            }
        }

        public static string Rate
        {
            get
            {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }

        public static string RawMatCode
        {
            get
            {
                return ResourceManager.GetString("RawMatCode", resourceCulture);
            }
        }

        public static string RawMatConfCode
        {
            get
            {
                return ResourceManager.GetString("RawMatConfCode", resourceCulture);
            }
        }

        public static string RCProfilerExistingMonitoringJobListScreen
        {
            get
            {
                return ResourceManager.GetString("RCProfilerExistingMonitoringJobListScreen", resourceCulture);
            }
        }

        public static string RCProfilerMonitoringJobDetailDisplayScreen
        {
            get
            {
                return ResourceManager.GetString("RCProfilerMonitoringJobDetailDisplayScreen", resourceCulture);
            }
        }

        public static string RCProfilerNewMonitoringJobStartScreen
        {
            get
            {
                return ResourceManager.GetString("RCProfilerNewMonitoringJobStartScreen", resourceCulture);
            }
        }

        /// <summary>
        /// rdGroup and rdWeek keep their lowercase prefix in both the property and the key. Use
        /// them as they stand.
        /// </summary>
        public static string rdGroup
        {
            get
            {
                return ResourceManager.GetString("rdGroup", resourceCulture);
            }
        }

        public static string rdWeek
        {
            get
            {
                return ResourceManager.GetString("rdWeek", resourceCulture);
            }
        }

        public static string Read
        {
            get
            {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }

        public static string ReadAccess
        {
            get
            {
                return ResourceManager.GetString("ReadAccess", resourceCulture);
            }
        }

        public static string ReadDate
        {
            get
            {
                return ResourceManager.GetString("ReadDate", resourceCulture);
            }
        }

        public static string Readonlydatabase
        {
            get
            {
                return ResourceManager.GetString("Readonlydatabase", resourceCulture);
            }
        }

        public static string Ready
        {
            get
            {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }

        public static string RealizationTime
        {
            get
            {
                return ResourceManager.GetString("RealizationTime", resourceCulture);
            }
        }

        public static string RealNumber
        {
            get
            {
                return ResourceManager.GetString("RealNumber", resourceCulture);
            }
        }

        public static string Reasonofnottobesent
        {
            get
            {
                return ResourceManager.GetString("Reasonofnottobesent", resourceCulture);
            }
        }

        /// <summary>
        /// Rec is a short key distinct from Record, RecordChoice and the other Record keys below.
        /// Each is fetched on its own.
        /// </summary>
        public static string Rec
        {
            get
            {
                return ResourceManager.GetString("Rec", resourceCulture);
            }
        }

        public static string ReceiveBranchCodedoesnotexistindefinedfields
        {
            get
            {
                return ResourceManager.GetString("ReceiveBranchCodedoesnotexistindefinedfields", resourceCulture);
            }
        }

        public static string ReceiveCurrentAccountCodedoesnotexistindefinedfields
        {
            get
            {
                return ResourceManager.GetString("ReceiveCurrentAccountCodedoesnotexistindefinedfields", resourceCulture);
            }
        }

        public static string Record
        {
            get
            {
                return ResourceManager.GetString("Record", resourceCulture);
            }
        }

        public static string RecordChoice
        {
            get
            {
                return ResourceManager.GetString("RecordChoice", resourceCulture);
            }
        }

        public static string RecordColor
        {
            get
            {
                return ResourceManager.GetString("RecordColor", resourceCulture);
            }
        }

        public static string RecordCount
        {
            get
            {
                return ResourceManager.GetString("RecordCount", resourceCulture);
            }
        }

        public static string RecordCountInfo
        {
            get
            {
                return ResourceManager.GetString("RecordCountInfo", resourceCulture);
            }
        }

        public static string RecordCountonSubTotal
        {
            get
            {
                return ResourceManager.GetString("RecordCountonSubTotal", resourceCulture);
            }
        }

        public static string RecordDate
        {
            get
            {
                return ResourceManager.GetString("RecordDate", resourceCulture);
            }
        }

        public static string Recordedmacronotfound
        {
            get
            {
                return ResourceManager.GetString("Recordedmacronotfound", resourceCulture);
            }
        }

        /// <summary>
        /// Recordid and Recordinfo write the second word in lowercase. The lookup uses that
        /// spelling.
        /// </summary>
        public static string Recordid
        {
            get
            {
                return ResourceManager.GetString("Recordid", resourceCulture);
            }
        }

        public static string Recordinfo
        {
            get
            {
                return ResourceManager.GetString("Recordinfo", resourceCulture);
            }
        }

        /// <summary>
        /// This key starts in lowercase, while the next one, RecordinsertedBy, starts in uppercase.
        /// They are separate entries, and their casing must stay as written.
        /// </summary>
        public static string recordinserted
        {
            get
            {
                return ResourceManager.GetString("recordinserted", resourceCulture);
            }
        }

        public static string RecordinsertedBy
        {
            get
            {
                return ResourceManager.GetString("RecordinsertedBy", resourceCulture);
            }
        }

        public static string Recordnotfound
        {
            get
            {
                return ResourceManager.GetString("Recordnotfound", resourceCulture);
            }
        }

        public static string Recordsnotfetched
        {
            get
            {
                return ResourceManager.GetString("Recordsnotfetched", resourceCulture);
            }
        }

        public static string Recordsnotinserted
        {
            get
            {
                return ResourceManager.GetString("Recordsnotinserted", resourceCulture);
            }
        }

        public static string RecordStatus
        {
            get
            {
                return ResourceManager.GetString("RecordStatus", resourceCulture);
            }
        }

        public static string Recorduserinformationfirst
        {
            get
            {
                return ResourceManager.GetString("Recorduserinformationfirst", resourceCulture);
            }
        }

        public static string ReCreateLogTriggers
        {
            get
            {
                return ResourceManager.GetString("ReCreateLogTriggers", resourceCulture);
            }
        }

        public static string Red
        {
            get
            {
                return ResourceManager.GetString("Red", resourceCulture);
            }
        }

        public static string RedCodeAnalysisMonitoringScreen
        {
            get
            {
                return ResourceManager.GetString("RedCodeAnalysisMonitoringScreen", resourceCulture);
            }
        }

        public static string RedCodeAnalysisMonitoringSettings
        {
            get
            {
                return ResourceManager.GetString("RedCodeAnalysisMonitoringSettings", resourceCulture);
            }
        }

        public static string RedCodeControlPanel
        {
            get
            {
                return ResourceManager.GetString("RedCodeControlPanel", resourceCulture);
            }
        }

        public static string RedCodeHelp
        {
            get
            {
                return ResourceManager.GetString("RedCodeHelp", resourceCulture);
            }
        }

        public static string RedCodeKkDizinAdresi
        {
            get
            {
                return ResourceManager.GetString("RedCodeKkDizinAdresi", resourceCulture);
            }
        }

        public static string RedCodeKkDizinSorgulama
        {
            get
            {
                return ResourceManager.GetString("RedCodeKkDizinSorgulama", resourceCulture);
            }
        }

        public static string RedcodeLoginPage
        {
            get
            {
                return ResourceManager.GetString("RedcodeLoginPage", resourceCulture);
            }
        }

        public static string RedcodeSecureLogout
        {
            get
            {
                return ResourceManager.GetString("RedcodeSecureLogout", resourceCulture);
            }
        }

        /// <summary>
        /// This is one lookup name however long it is. A mismatch of a single character on either
        /// side means the entry is not found.
        /// </summary>
        public static string Reentryofthepasswordthatisenteredinthenewpasswordfieldforconfirmationofthenewpassword
        {
            get
            {
                return ResourceManager.GetString("Reentryofthepasswordthatisenteredinthenewpasswordfieldforconfirmationofthenewpassword", resourceCulture);
            }
        }

        /// <summary>
        /// REFERANS is written in capitals in both the property and the key, and is looked up
        /// exactly so.
        /// </summary>
        public static string REFERANS
        {
            get
            {
                return ResourceManager.GetString("REFERANS", resourceCulture);
            }
        }

        public static string ReferenceCodeLookup
        {
            get
            {
                return ResourceManager.GetString("ReferenceCodeLookup", resourceCulture);
            }
        }

        public static string ReferenceColumnName
        {
            get
            {
                return ResourceManager.GetString("ReferenceColumnName", resourceCulture);
            }
        }

        public static string ReferenceTableName
        {
            get
            {
                return ResourceManager.GetString("ReferenceTableName", resourceCulture);
            }
        }

        public static string Reflectthechangestoprogramprivileges
        {
            get
            {
                return ResourceManager.GetString("Reflectthechangestoprogramprivileges", resourceCulture);
            }
        }

        public static string Reflecttoprogram
        {
            get
            {
                return ResourceManager.GetString("Reflecttoprogram", resourceCulture);
            }
        }

        public static string ReflectUpdatestoSubprograms
        {
            get
            {
                return ResourceManager.GetString("ReflectUpdatestoSubprograms", resourceCulture);
            }
        }

        public static string RegionalData
        {
            get
            {
                return ResourceManager.GetString("RegionalData", resourceCulture);
            }
        }

        public static string RegisteredClasses
        {
            get
            {
                return ResourceManager.GetString("RegisteredClasses", resourceCulture);
            }
        }

        public static string RegisteredObjects
        {
            get
            {
                return ResourceManager.GetString("RegisteredObjects", resourceCulture);
            }
        }

        public static string RelatedbranchcouldnotbeaccessedBranchCode
        {
            get
            {
                return ResourceManager.GetString("RelatedbranchcouldnotbeaccessedBranchCode", resourceCulture);
            }
        }

        public static string RelatedtoPrevSections
        {
            get
            {
                return ResourceManager.GetString("RelatedtoPrevSections", resourceCulture);
            }
        }

        public static string RelationalCustomReport
        {
            get
            {
                return ResourceManager.GetString("RelationalCustomReport", resourceCulture);
            }
        }

        public static string RemainingAmount
        {
            get
            {
                return ResourceManager.GetString("RemainingAmount", resourceCulture);
            }
        }

        public static string RemainingCharacter
        {
            get
            {
                return ResourceManager.GetString("RemainingCharacter", resourceCulture);
            }
        }

        public static string Rememberme
        {
            get
            {
                return ResourceManager.GetString("Rememberme", resourceCulture);
            }
        }

        public static string RemoteConnection
        {
            get
            {
                return ResourceManager.GetString("RemoteConnection", resourceCulture);
            }
        }

        public static string RemoveAllDeleteLogFromAllTables
        {
            get
            {
                return ResourceManager.GetString("RemoveAllDeleteLogFromAllTables", resourceCulture);
            }
        }

        public static string RemoveAllinsertLogFromAllTables
        {
            get
            {
                return ResourceManager.GetString("RemoveAllinsertLogFromAllTables", resourceCulture);
            }
        }

        public static string RemoveAllUpdateLogFromAllTables
        {
            get
            {
                return ResourceManager.GetString("RemoveAllUpdateLogFromAllTables", resourceCulture);
            }
        }

        public static string RemovefromFavorites
        {
            get
            {
                return ResourceManager.GetString("RemovefromFavorites", resourceCulture);
            }
        }

        public static string RemoveHyperlink
        {
            get
            {
                return ResourceManager.GetString("RemoveHyperlink", resourceCulture);
            }
        }

        public static string RemoveLogFromAll
        {
            get
            {
                return ResourceManager.GetString("RemoveLogFromAll", resourceCulture);
            }
        }

        public static string Removemessagefromlist
        {
            get
            {
                return ResourceManager.GetString("Removemessagefromlist", resourceCulture);
            }
        }

        public static string Rename
        {
            get
            {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }

        public static string Repeat
        {
            get
            {
                return ResourceManager.GetString("Repeat", resourceCulture);
            }
        }

        public static string Replaceexistinguser
        {
            get
            {
                return ResourceManager.GetString("Replaceexistinguser", resourceCulture);
            }
        }

        public static string ReplaceTotal
        {
            get
            {
                return ResourceManager.GetString("ReplaceTotal", resourceCulture);
            }
        }

        public static string Report
        {
            get
            {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }

        public static string Reportagainwithoutsavingupdates
        {
            get
            {
                return ResourceManager.GetString("Reportagainwithoutsavingupdates", resourceCulture);
            }
        }

        public static string ReportArranger
        {
            get
            {
                return ResourceManager.GetString("ReportArranger", resourceCulture);
            }
        }

        public static string ReportBOMforoneunit
        {
            get
            {
                return ResourceManager.GetString("ReportBOMforoneunit", resourceCulture);
            }
        }

        /// <summary>
        /// ReportCode1 to ReportCode5 are five independent entries, and each property reads only
        /// its own numbered key. Adding a sixth needs both a new entry and a new property; nothing
        /// here builds the key from a number.
        /// </summary>
        public static string ReportCode1
        {
            get
            {
                return ResourceManager.GetString("ReportCode1", resourceCulture);
            }
        }

        public static string ReportCode2
        {
            get
            {
                return ResourceManager.GetString("ReportCode2", resourceCulture);
            }
        }

        public static string ReportCode3
        {
            get
            {
                return ResourceManager.GetString("ReportCode3", resourceCulture);
            }
        }

        public static string ReportCode4
        {
            get
            {
                return ResourceManager.GetString("ReportCode4", resourceCulture);
            }
        }

        public static string ReportCode5
        {
            get
            {
                return ResourceManager.GetString("ReportCode5", resourceCulture);
            }
        }

        /// <summary>
        /// ReportCodes is a separate key from the numbered ReportCode entries above. It is not
        /// derived from them.
        /// </summary>
        public static string ReportCodes
        {
            get
            {
                return ResourceManager.GetString("ReportCodes", resourceCulture);
            }
        }

        public static string ReportColumnIsInvalid
        {
            get
            {
                return ResourceManager.GetString("ReportColumnIsInvalid", resourceCulture);
            }
        }

        public static string ReportColumnIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportColumnIsRequired", resourceCulture);
            }
        }

        public static string ReportCumulate
        {
            get
            {
                return ResourceManager.GetString("ReportCumulate", resourceCulture);
            }
        }

        public static string ReportCustomSqlIsInvalid
        {
            get
            {
                return ResourceManager.GetString("ReportCustomSqlIsInvalid", resourceCulture);
            }
        }

        public static string ReportDataSourceIsInvalid
        {
            get
            {
                return ResourceManager.GetString("ReportDataSourceIsInvalid", resourceCulture);
            }
        }

        public static string ReportDescription
        {
            get
            {
                return ResourceManager.GetString("ReportDescription", resourceCulture);
            }
        }

        public static string ReportDesignIsNotValid
        {
            get
            {
                return ResourceManager.GetString("ReportDesignIsNotValid", resourceCulture);
            }
        }

        public static string ReportDesignIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportDesignIsRequired", resourceCulture);
            }
        }

        public static string ReportDesignSaved
        {
            get
            {
                return ResourceManager.GetString("ReportDesignSaved", resourceCulture);
            }
        }

        public static string ReportDesignUpdated
        {
            get
            {
                return ResourceManager.GetString("ReportDesignUpdated", resourceCulture);
            }
        }

        public static string ReportFields
        {
            get
            {
                return ResourceManager.GetString("ReportFields", resourceCulture);
            }
        }

        public static string ReportFilter
        {
            get
            {
                return ResourceManager.GetString("ReportFilter", resourceCulture);
            }
        }

        public static string ReportFilterTypeIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportFilterTypeIsRequired", resourceCulture);
            }
        }

        public static string ReportFilterValueIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportFilterValueIsRequired", resourceCulture);
            }
        }

        public static string ReportFormat
        {
            get
            {
                return ResourceManager.GetString("ReportFormat", resourceCulture);
            }
        }

        public static string ReportGroupCode
        {
            get
            {
                return ResourceManager.GetString("ReportGroupCode", resourceCulture);
            }
        }

        public static string Reportinfo
        {
            get
            {
                return ResourceManager.GetString("Reportinfo", resourceCulture);
            }
        }

        public static string Reportisnotshared
        {
            get
            {
                return ResourceManager.GetString("Reportisnotshared", resourceCulture);
            }
        }

        public static string ReportLookup
        {
            get
            {
                return ResourceManager.GetString("ReportLookup", resourceCulture);
            }
        }

        public static string ReportMetadataIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportMetadataIsRequired", resourceCulture);
            }
        }

        public static string ReportName
        {
            get
            {
                return ResourceManager.GetString("ReportName", resourceCulture);
            }
        }

        public static string ReportNameIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportNameIsRequired", resourceCulture);
            }
        }

        public static string ReportOptions
        {
            get
            {
                return ResourceManager.GetString("ReportOptions", resourceCulture);
            }
        }

        public static string ReportOrders
        {
            get
            {
                return ResourceManager.GetString("ReportOrders", resourceCulture);
            }
        }

        public static string ReportOwner
        {
            get
            {
                return ResourceManager.GetString("ReportOwner", resourceCulture);
            }
        }

        public static string ReportParameters
        {
            get
            {
                return ResourceManager.GetString("ReportParameters", resourceCulture);
            }
        }

        public static string ReportPrintPreferences
        {
            get
            {
                return ResourceManager.GetString("ReportPrintPreferences", resourceCulture);
            }
        }

        public static string Reports
        {
            get
            {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }

        public static string ReportSaved
        {
            get
            {
                return ResourceManager.GetString("ReportSaved", resourceCulture);
            }
        }

        public static string ReportSelectedFields
        {
            get
            {
                return ResourceManager.GetString("ReportSelectedFields", resourceCulture);
            }
        }

        public static string ReportSharing
        {
            get
            {
                return ResourceManager.GetString("ReportSharing", resourceCulture);
            }
        }

        public static string ReportsNotAssigned
        {
            get
            {
                return ResourceManager.GetString("ReportsNotAssigned", resourceCulture);
            }
        }

        public static string ReportSqlIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportSqlIsRequired", resourceCulture);
            }
        }

        public static string ReportTitle
        {
            get
            {
                return ResourceManager.GetString("ReportTitle", resourceCulture);
            }
        }

        public static string ReportType
        {
            get
            {
                return ResourceManager.GetString("ReportType", resourceCulture);
            }
        }

        public static string ReportUpdated
        {
            get
            {
                return ResourceManager.GetString("ReportUpdated", resourceCulture);
            }
        }

        public static string ReportViewIsRequired
        {
            get
            {
                return ResourceManager.GetString("ReportViewIsRequired", resourceCulture);
            }
        }

        public static string Request
        {
            get
            {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }

        public static string RequestNumber
        {
            get
            {
                return ResourceManager.GetString("RequestNumber", resourceCulture);
            }
        }

        public static string Required
        {
            get
            {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }

        public static string Reset
        {
            get
            {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }

        public static string Resetthecolumnsetting
        {
            get
            {
                return ResourceManager.GetString("Resetthecolumnsetting", resourceCulture);
            }
        }

        public static string Restart
        {
            get
            {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }

        public static string RetentionTimeMinuteofincorrectLogins
        {
            get
            {
                return ResourceManager.GetString("RetentionTimeMinuteofincorrectLogins", resourceCulture);
            }
        }

        public static string Returned
        {
            get
            {
                return ResourceManager.GetString("Returned", resourceCulture);
            }
        }

        public static string ReturnFilter
        {
            get
            {
                return ResourceManager.GetString("ReturnFilter", resourceCulture);
            }
        }
    }
}
