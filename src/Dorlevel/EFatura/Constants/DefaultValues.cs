namespace Dorlevel.EFatura.Constants
{
    public static class DefaultValues
    {
        /// <summary>
        /// These are const, so their values are compiled into every calling assembly; after a
        /// change, rebuild the callers too, or they keep the old text.
        /// </summary>
        public const string UBLVERSIONID = "2.0";

        public const string CUSTOMIZATIONID = "TR1.0";

        public const string INVOCEPROFILEID = "TICARIFATURA";

        public const string EARCHIVEPROFILEID = "EARSIVFATURA";

        public const string APPRESPONSEPROFILEID = "UBL-TR-PROFILE-1";

        public const string INVOICESTANDARTPROFILEID = "TEMELFATURA";

        public const string INVOICEPASSENGERPROFILEID = "YOLCUBERABERFATURA";

        public const string DESPATCHSTANDARTPROFILEID = "TEMELIRSALIYE";

        public const string CREDITNOTEPROFILEID = "EARSIVBELGE";

        public const string APPROVED = "KABUL";

        public const string DECLINED = "RED";

        public const string SERVISUSER = "SERVIS";

        public const string EXPORTPROFILEID = "IHRACAT";

        public const string RETURN = "IADE";

        public const string COMMISSION = "HKS";

        public const string DESPATCHCOMMISSIONPROFILEID = "HKSIRSALIYE";
    }
}
