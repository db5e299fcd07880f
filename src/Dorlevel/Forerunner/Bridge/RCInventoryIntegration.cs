using System;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// RCInventoryIntegration
    /// </summary>
    class RCInventoryIntegration : RCFRBridge.IInventoryIntegration
    {
        /// <summary>
        /// This class holds no fields, so every instance behaves the same. That is why FRProfdec
        /// can create a new one on each read.
        /// </summary>
        [ForerunnerName("alis_hes_kod")]
        public string BuyingAccCode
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

        [ForerunnerName("alis_hes_det")]
        public bool BuyingAccDetailed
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

        [ForerunnerName("iadeal_hes_kod")]
        public string RetBuyingAccCode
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

        [ForerunnerName("iadesat_hes_kod")]
        public string RetSalesAccCode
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

        [ForerunnerName("satis_hes_kod")]
        public string SalesAccCode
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
        /// sat_hes_kod1 to sat_hes_kod3 are three separate numbered properties, not one indexed
        /// accessor like the get_/set_ pairs in RCInvoiceIntegration.
        /// </summary>
        [ForerunnerName("sat_hes_kod1")]
        public string SalesAccCode1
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

        [ForerunnerName("sat_hes_kod2")]
        public string SalesAccCode2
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

        [ForerunnerName("sat_hes_kod3")]
        public string SalesAccCode3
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

        [ForerunnerName("satis_hes_det")]
        public bool SalesAccDetailed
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
