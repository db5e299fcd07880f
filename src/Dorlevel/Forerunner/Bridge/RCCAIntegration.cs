using System;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// RCCAIntegration
    /// </summary>
    class RCCAIntegration : RCFRBridge.ICAIntegration
    {
        /// <summary>
        /// The getter returns the property's own name as a fixed string; no account data is read.
        /// </summary>
        [ForerunnerName("must_hes_kod")]
        public string CustomerAccCode
        {
            get
            {
                return "CustomerAccCode";
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        [ForerunnerName("muh_mustd")]
        public bool CustomerDetail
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
        /// Same pattern as CustomerAccCode: every read gives the constant "SalesAccCode".
        /// </summary>
        [ForerunnerName("sat_hes_kod")]
        public string SalesAccCode
        {
            get
            {
                return "SalesAccCode";
            }
            set
            {
                throw RCLegacyLib.NotImplemented();
            }
        }

        [ForerunnerName("muh_satd")]
        public bool SalesDetail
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
