using System;
using System.Data;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Exposes company-level settings through the RCFRBridge interfaces. Each ForerunnerName
    /// attribute records the older field name that a property corresponds to.
    /// </summary>
    class FRProfdec : CommonBasisClass, RCFRBridge.IGV, RCFRBridge.IRCBasisClass, RCFRBridge.IRedCode
    {

        /// <summary>
        /// The single row handed to every RCIntegration getter below. The four integrations differ
        /// only in the IIntegrationType passed with it.
        /// </summary>
        DataRow fParam;

        [ForerunnerName("IleriGuvenlikSistemi")]
        public override short AdvancedSecuritySystem { get; set; }

        public override RCFRBridge.IAccountRecord AccountRecord
        {
            get { throw new NotImplementedException(); }
        }

        [ForerunnerName("Otomatik_Islem_Tipi")]
        public override bool AutoOpTypeSupport { get; set; }

        [ForerunnerName("IslTipBazHesKodDegisim")]
        public override bool ChangeAccCodePerOpType { get; set; }

        [ForerunnerName("Sirk_Adi")]
        public override string CompanyName { get; set; }

        [ForerunnerName("TamSayiParaBr")]
        public override string Currency { get; set; }

        [ForerunnerName("OndalikParaBr")]
        public override string DecimalCurrency { get; set; }

        [ForerunnerName("EPosta_Uygulamasi")]
        public override bool EMailSupport { get; set; }

        [ForerunnerName("KurFarkiIsle")]
        public override bool FXRatioProcessing { get; set; }

        /// <summary>
        /// Unsigned, so a negative year cannot be stored.
        /// </summary>
        [ForerunnerName("SirketYili")]
        public override uint FiscalYear { get; set; }

        /// <summary>
        /// Typed sbyte rather than bool, so it can carry any value from -128 to 127, not just on or
        /// off.
        /// </summary>
        [ForerunnerName("Dovizli_Muhasebe")]
        public override sbyte FXAccountingSupport { get; set; }

        [ForerunnerName("NFDVarMi")]
        public override bool NFDSystem { get; set; }

        [ForerunnerName("OzelMaliyet")]
        public override bool PrivateCosting { get; set; }

        [ForerunnerName("Proje_Uygulamasi")]
        public override bool ProjectSupport { get; set; }

        [ForerunnerName("SMTPServerName")]
        public override string SMTPServerName { get; set; }

        [ForerunnerName("SMTPUserName")]
        public override string SMTPUserName { get; set; }

        [ForerunnerName("SMTPUserPassword")]
        public override string SMTPUserPassword { get; set; }

        [ForerunnerName("ScriptSystemEnabled")]
        public override bool ScriptingSystem { get; set; }

        [ForerunnerName("WorkPlaceVarMi")]
        public override bool WorkPlaceSystem { get; set; }

        /// <summary>
        /// Unlike its neighbours, this property carries no ForerunnerName attribute.
        /// </summary>
        public override bool NDIExist { get; set; }

        [ForerunnerName("MUHENTEG")]
        public override bool AccountIntegration { get; set; }

        [ForerunnerName("MUHCEVRIMICI")]
        public override bool AccountOnline { get; set; }

        [ForerunnerName("MUHTERSKAYIT")]
        public override bool AccountReverseRecord { get; set; }

        /// <summary>
        /// Members from here on do not override CommonBasisClass; they are declared by this class
        /// itself.
        /// </summary>
        [ForerunnerName("Local_Depo")]
        public bool LocalWarehouse { get; set; }

        [ForerunnerName("Promosyon")]
        public bool Promotion { get; set; }

        [ForerunnerName("Fiat_Sistemi")]
        public bool PriceSystem { get; set; }

        [ForerunnerName("Birden_Fazla_Kasa")]
        public bool MultipleCash { get; set; }

        /// <summary>
        /// An sbyte code, so values are limited to -128 through 127.
        /// </summary>
        [ForerunnerName("Firma_Dov_Tipi")]
        public sbyte FirmFXType { get; set; }

        [ForerunnerName("Plasiyer_Var")]
        public bool SalesmanSystem { get; set; }

        [ForerunnerName("Doviz_Takibi")]
        public bool FXSystem { get; set; }

        /// <summary>
        /// An sbyte like FirmFXType, not a bool like FXSystem above.
        /// </summary>
        [ForerunnerName("Doviz_Cevrim")]
        public sbyte FXRatio { get; set; }


        [ForerunnerName("CRapKod")]
        public bool CustomerReportCode { get; set; }

        [ForerunnerName("Mh_Hes_Ent")]
        public bool IntegratedAccountSystem { get; set; }

        /// <summary>
        /// Each read builds a new RCIntegration over fParam, so two reads never return the same
        /// instance.
        /// </summary>
        [ForerunnerName("Ent_Ms")]
        public RCFRBridge.IIntegration Customer_PNIntegration
        {
            get
            {
                return new RCIntegration(fParam, IIntegrationType.intMsen);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Same row as Customer_PNIntegration, read as intMcek. A fresh object is made on every
        /// read.
        /// </summary>
        [ForerunnerName("Ent_Mc")]
        public RCFRBridge.IIntegration Customer_CheckIntegration
        {
            get
            {
                return new RCIntegration(fParam, IIntegrationType.intMcek);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Same row again, read as intBsen. A fresh object is made on every read.
        /// </summary>
        [ForerunnerName("Ent_Bs")]
        public RCFRBridge.IIntegration Company_PNIntegration
        {
            get
            {
                return new RCIntegration(fParam, IIntegrationType.intBsen);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Same row again, read as intBcek. A fresh object is made on every read.
        /// </summary>
        [ForerunnerName("Ent_Bc")]
        public RCFRBridge.IIntegration Company_CheckIntegration
        {
            get
            {
                return new RCIntegration(fParam, IIntegrationType.intBcek);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// RCCAIntegration holds no fields, so the new instance made on each read behaves the same
        /// as any other.
        /// </summary>
        [ForerunnerName("Ent_C")]
        public RCFRBridge.ICAIntegration CAIntegration
        {
            get
            {
                return new RCCAIntegration();
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// RCInventoryIntegration holds no fields either, so the per-read instances are
        /// interchangeable.
        /// </summary>
        [ForerunnerName("Ent_S")]
        public RCFRBridge.IInventoryIntegration InventoryIntegration
        {
            get
            {
                return new RCInventoryIntegration();
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Passes null as the row, and a new RCInvoiceIntegration is built on every read.
        /// </summary>
        [ForerunnerName("Ent_F")]
        public RCFRBridge.IInvoiceIntegration InvoiceIntegration
        {
            get
            {
                return new RCInvoiceIntegration(null);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        [ForerunnerName("kf_ent_borckod")]
        public string FXIntegrationDebitCode { get; set; }

        [ForerunnerName("kf_ent_alackod")]
        public string FXIntegrationCreditCode { get; set; }

        [ForerunnerName("user_sor")]
        public bool AskUserIdOnIntegration { get; set; }

        [ForerunnerName("Seri_Takibi")]
        public bool SerialIDSystem { get; set; }

        [ForerunnerName("Karma_Koli_Uygulamasi")]
        public bool MixPackSystem { get; set; }

        [ForerunnerName("OzelHesapProjeKon")]
        public bool PrivateAccClosingByProject { get; set; }

        [ForerunnerName("OzHesGostermesin")]
        public bool PrivateAccFormNotShow { get; set; }

        [ForerunnerName("SubeDahilMaliyetSis")]
        public bool BranchIncludedCostingSystem { get; set; }

        [ForerunnerName("SubeliMuhasebe")]
        public bool BranchSupportAccounting { get; set; }

        [ForerunnerName("CariKulTipi")]
        public RCFRBridge.TFRCAUsageType CAUsageType { get; set; }

        [ForerunnerName("AlOTVKod")]
        public string PurchaseOTVCode { get; set; }

        [ForerunnerName("SatOTVKod")]
        public string SalesOTVCode { get; set; }

        [ForerunnerName("RefKullanim")]
        public bool RefCodeSupport { get; set; }

        [ForerunnerName("BankaEntegre")]
        public bool BankIntegrated { get; set; }

        [ForerunnerName("Isletme_Kodu")]
        public int EntityCode { get; set; }

        [ForerunnerName("MerkezKodu")]
        public int HeadQuarterCode { get; set; }

        [ForerunnerName("Isletme_Adi")]
        public string EntityTitle { get; set; }

        [ForerunnerName("HoldingMi")]
        public bool IsHolding { get; set; }

        [ForerunnerName("MerkezMi")]
        public bool IsHeadQuarter { get; set; }

        [ForerunnerName("SubelerListesi")]
        public string BranchIDs { get; set; }

        [ForerunnerName("CokluSirket")]
        public bool MultipleCompany { get; set; }

        [ForerunnerName("YuvarlamaBazi")]
        public int RoundScale { get; set; }

        [ForerunnerName("aliadeisk_mbaz")]
        public bool PurchaseRetDiscountPerItem { get; set; }

        [ForerunnerName("satiadeisk_mbaz")]
        public bool SalesRetDiscountPerItem { get; set; }

        [ForerunnerName("aliadeisk_hangi_satkod")]
        public sbyte PurchaseRetDiscountSalesCodeId { get; set; }

        [ForerunnerName("satiadeisk_hangi_satkod")]
        public sbyte SalesRetDiscountSalesCodeId { get; set; }

        [ForerunnerName("EsnekYapVarMi")]
        public bool VariantConfiguratorSystem { get; set; }

        [ForerunnerName("alOtv_hangi_satkod")]
        public sbyte PurchOTVSalesCodeId { get; set; }

        [ForerunnerName("SatOtv_hangi_satkod")]
        public sbyte SalesOTVSalesCodeId { get; set; }

        [ForerunnerName("AlIadeOTVKod")]
        public string PurchRetOTVCode { get; set; }

        [ForerunnerName("SatIadeOTVKod")]
        public string SalesRetOTVCode { get; set; }

        [ForerunnerName("CSKulTip")]
        public RCFRBridge.TFRInventoryCASystemType InventoryCASystemType { get; set; }

        [ForerunnerName("EsnekAcikTipi")]
        public RCFRBridge.TFRVariantConfDescType VariantConfDescType { get; set; }

        [ForerunnerName("C_YEDEK6")]
        public string InventoryCASystemType_CBck6 { get; set; }

        [ForerunnerName("C_YEDEK7")]
        public string InventoryCASystemType_CBck7 { get; set; }

        /// <summary>
        /// This get_/set_ pair shares one ForerunnerName and acts as a single indexed value keyed
        /// by an sbyte index.
        /// </summary>
        [ForerunnerName("ResHesKod")]
        public string get_ReferenceCode(sbyte index)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [ForerunnerName("ResHesKod")]
        public void set_ReferenceCode(sbyte index, string value)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
