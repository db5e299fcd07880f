using System;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Service.Client
{
    /// <summary>Duplex servis sunucularina bağlanma sağlar. Callback seviyesinde event oluşturup
    /// txn üstünden client tarafına geri bildirimde bulunabilirsiniz.</summary>
    [ComVisible(false)]
    public abstract class NWcfClientConnectDuplexBase<T, TCallbackIntf, instanceType> : NWcfClientConnectBase<T, instanceType> where TCallbackIntf : class where instanceType : new()
    {

        /// <summary>
        /// Null until CreateChannel runs. After that it holds the callback of the most recent
        /// channel.
        /// </summary>
        private TCallbackIntf callback = default(TCallbackIntf);

        #region Abstract
        protected abstract TCallbackIntf CreateCallback();
        #endregion Abstract

        /// <summary>Duplex wcf servis instance callback nesnesini verir.</summary>
        protected TCallbackIntf CallbackRef()
        {
            return callback;
        }

        protected override T CreateChannel(string addr, TimeSpan? operationTimeout)
        {
            // CreateCallback runs on every channel creation, so each channel gets its own callback
            // object. CallbackRef then returns the newest one.
            return NWcfClientUtils.GetChannelForDuplex<T, TCallbackIntf>(callback = CreateCallback(), addr, operationTimeout, WcfSecurityMode(), PortSharingEnabled());
        }
    }
}
