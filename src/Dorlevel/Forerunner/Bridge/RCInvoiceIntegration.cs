using System;
using System.Data;

namespace Dorlevel.Forerunner.Bridge
{
    // RCInvoiceIntegration
    class RCInvoiceIntegration : RCFRBridge.IInvoiceIntegration
    {
        /// <summary>
        /// FRProfdec constructs this with a null row.
        /// </summary>
        public RCInvoiceIntegration(DataRow datarow)
        {
        }

        [ForerunnerName("ozelkod2degisim")]
        public bool ChangeByCode2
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

        [ForerunnerName("sat_isk_al_degis")]
        public bool ChangeSalesDiscOnPurch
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

        [ForerunnerName("ozelkod2degeri")]
        public sbyte Code2Value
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

        [ForerunnerName("hangi_iskonto")]
        public sbyte DiscountID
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

        [ForerunnerName("malbazinda_iskonto")]
        public bool DiscountPerItem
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

        [ForerunnerName("birden_fazla_kdv")]
        public bool MultipleVAT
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

        [ForerunnerName("alis_isk_ent")]
        public bool PurchaseDiscountIntegrated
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

        [ForerunnerName("alisk_mbaz")]
        public bool PurchaseDiscountPerItem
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

        [ForerunnerName("alisk_hangi_satkod")]
        public sbyte PurchaseDiscountSalesCode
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

        /// <summary>
        /// Always false, because the getter returns a constant and consults no state.
        /// </summary>
        [ForerunnerName("alis_fatura_ent")]
        public bool PurchaseInvIntegrated
        {
            get
            {
                return false;
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Convert.ToSByte(int) throws OverflowException outside -128 to 127. 1 is in range, so
        /// every read returns 1.
        /// </summary>
        [ForerunnerName("hangi_miktar")]
        public sbyte QuantityID
        {
            get
            {
                return Convert.ToSByte(1);
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Returns the property's own name as a fixed string, the same pattern as the account codes
        /// in RCCAIntegration.
        /// </summary>
        [ForerunnerName("YUVARLAMA_KODU")]
        public string RoundationAccCode
        {
            get
            {
                return "RoundationAccCode";
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        [ForerunnerName("okod1_satmuhkodd")]
        public bool SalesAccCodePerCode1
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

        [ForerunnerName("satis_kod_adedi")]
        public sbyte SalesCodeCount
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

        [ForerunnerName("sat_isk_ent")]
        public bool SalesDiscountIntegrated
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

        [ForerunnerName("satisk_mbaz")]
        public bool SalesDiscountPerItem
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

        [ForerunnerName("satisk_hangi_satkod")]
        public sbyte SalesDiscountSalesCode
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

        /// <summary>
        /// Always false, like PurchaseInvIntegrated.
        /// </summary>
        [ForerunnerName("satis_fatura_ent")]
        public bool SalesInvIntegrated
        {
            get
            {
                return false;
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        [ForerunnerName("mik_muha_gecsin")]
        public bool SaveQuantityInfoOnAcc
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

        [ForerunnerName("kac_kdv")]
        public sbyte VATCount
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

        /// <summary>
        /// Always false as well.
        /// </summary>
        [ForerunnerName("depo_trans_ent")]
        public bool WHTransferIntegrated
        {
            get
            {
                return false;
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        /// <summary>
        /// Indexed values come as get_X(sbyte) and set_X(sbyte, value) pairs that share one
        /// ForerunnerName. The sbyte index limits positions to -128 through 127.
        /// </summary>
        [ForerunnerName("kodun_degeri_")]
        public sbyte get_CodeValue(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("ind_kdv_hes_kod_")]
        public string get_DiscountedVATAccCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("tahed_kdv_hes_kod_")]
        public string get_PromiseVATAccCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("ALIS_HES_KOD_")]
        public string get_PurchaseAccCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("alism_hes_kod_")]
        public string get_PurchaseCostCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("iadekdvind_")]
        public string get_RetDiscountedVAT(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("iadekdvode_")]
        public string get_RetPaymentVAT(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("satis_kodu_")]
        public sbyte get_SalesCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("satism_hes_kod_")]
        public string get_SalesCostCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        [ForerunnerName("VERISK_HES_KOD_")]
        public string get_SalesDiscountAccCode(sbyte Index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ratios are doubles, unlike the sbyte codes and string account codes returned by the
        /// other indexed getters.
        /// </summary>
        [ForerunnerName("kdv_oran_")]
        public double get_VATRatio(sbyte Index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The setters below mirror the getters above, pair for pair and in the same order.
        /// </summary>
        [ForerunnerName("kodun_degeri_")]
        public void set_CodeValue(sbyte Index, sbyte Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("ind_kdv_hes_kod_")]
        public void set_DiscountedVATAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("tahed_kdv_hes_kod_")]
        public void set_PromiseVATAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("ALIS_HES_KOD_")]
        public void set_PurchaseAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("alism_hes_kod_")]
        public void set_PurchaseCostCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("iadekdvind_")]
        public void set_RetDiscountedVAT(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("iadekdvode_")]
        public void set_RetPaymentVAT(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("satis_kodu_")]
        public void set_SalesCode(sbyte Index, sbyte Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("Doviz_Cevrim")]
        public void set_SalesCostCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("VERISK_HES_KOD_")]
        public void set_SalesDiscountAccCode(sbyte Index, string Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("kdv_oran_")]
        public void set_VATRatio(sbyte Index, double Value)
        {
            throw RCLegacyLib.NotImplemented();
        }

        [ForerunnerName("malBazKdv")]
        public bool VATPerItem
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
    }
}
