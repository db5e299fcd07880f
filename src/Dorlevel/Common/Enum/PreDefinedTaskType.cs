namespace Dorlevel.Common.Enum
{
    public enum PreDefinedTaskType
    {
        none = 0,
        GenerateRequirementPlan = 1,
        MRP                     = 2,
        ItemCostCalculation     = 3,
        CostAccounting          = 4,
        ExchangeRateUpdating    = 5, // Kur güncelemesi
        InventoryTransactionMaintenance = 6, // Envanter İşlemleri Düzenleme
        IUP                     = 7,
        CheckEItemSlips         = 8,
        SmsSender               = 9,
        EmailSender             = 10,
        CurAccTransactionMaintenance = 11, // Cari Hesap Hareketleri Düzenleme
        DBIndexMaintance        = 12,
        YoutubeSearch           = 13,
        AccountingTransactionMaintenance = 14, // Muhasebe İşlemleri Düzenleenmesi
        VersionCheck            = 15, // Versiyon Kontrol İşlemi,
        BankCodes               = 16, // Banka Kodları,
        MailsInQueue            = 17, // Bekleyen Mailler
        KVKKAnonymization       = 18,  // KVKK Anonimisation
		StDvCev					= 19, // Stok Döviz Kur Cevirim işlemleri
		SipDengele				= 20, // Sipariş Denge Durumları
		IsEmDengele				= 21, // Is Emri Denge Durumları
        AccountingCurrencyConversion = 22, // Muhasebe işlemleri döviz dönüşüm
        EDocumentCurrentAccountUpdate = 23, // EDocument carilerine göre yeniden atama
        OpenBOMAnalysis = 24, // Malzeme Maliyeti Hesapla
        CheckEArchive = 25, //e-Arşiv Kontrol
        CheckEDispatch = 26, //e-İrsaliye Kontrol
        ClearOldExternalObjectData = 27, //Eski Ticari Uygulama Bağlantı Verisini Temziek
        RecStokBag = 28, // Stok bağlantılarını kontrol et
        EArchiveCreateDraft = 29, // e-Dönüşüm - Fatura Arşiv Taslak Oluşturma
        EArchiveSendDraft = 30, // e-Dönüşüm - Fatura Arşiv Taslak Gönderme
        EInvoiceCreateDraft = 31, // e-Dönüşüm - Fatura Taslak Oluşturma
        EInvoiceSendDraft = 32, // e-Dönüşüm - Fatura Taslak Gönderme
        EDispatchCreateDraft = 33, // e-Dönüşüm - Fatura İrsaliye Taslak Oluşturma
        EDispatchSendDraft = 34, // e-Dönüşüm - Fatura İrsaliye Taslak Gönderme
        EProducerCreateDraft = 35, // e-Dönüşüm - Müstahsil Makbuzu Taslak Oluşturma
        EProducerSendDraft = 36, // e-Dönüşüm - Müstahsil Makbuzu Taslak Gönderme
        PlanBilDegRY = 37, // Planlama Belgelerinden Besleme
        UrunMalzMal  = 38, // Ürün Malzeme Maliyeti
        AmbFisMuh = 39, // Amortisman Fişi Muhasebeleştirme
		DepTransMuh = 40, // Depo Transferi Muhasebeleştirme
        BnkHareketKontrol = 41, // Banka Hareket Kontrol

        // Sonraki sürümlerin adları
        Mrp = 1000,
        EMailSender = 1001,
        StokDovCevrim = 1002,
        SiparisDengele = 1003,
        IsEmriDengele = 1004,
        DovKurDengele = 1005,
        CostAccounting2 = 1006,
        AmbarFisiMuh = 1007,
        DepTransFisMuh = 1008,
        BankaHareketKontrol = 1009,
        DbIndexMantance = 1010,
        YouTubeSearch = 1011,
        IntertechVersiyonKontrol = 1012,
        UpdateLock = 1013,
        WakeUpDorlevel = 1014,
        MessageToUser = 1015,
        KillProgram = 1016,
        KillProcess = 1017,
        ToolsCacheReset = 1018,
        MessageToUserEmailSms = 1019,
        DemoControl = 1020,
        DbIndexMaintance = 1021,
        StockClear = 1022,
        SendLicenceReminder = 1023,
        ScriptRunner = 1024,
        WakeUpNetOpenX50 = 1025,
        WakeUpNetOpenX = 1026,
        FTPServerSettingChange = 1027,
        ClearOldExtrenalObjectData = 1028,
        SMSSendingTask = 1029,
        EmailSendingTask = 1030,
    }
}
