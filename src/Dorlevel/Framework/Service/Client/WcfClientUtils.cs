using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Xml;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Service.Client
{
    /// <summary>
    /// WCF üzerinden hizmet çağırımlarında kullanılan işlevleri içerir
    /// </summary>
    [ComVisible(false)]
    public static class NWcfClientUtils
    {
        #region Private Variables

        private static CancellationTokenSource ct = new CancellationTokenSource();
        private static List<Task> taskList = new List<Task>();
        private static object taskListObj = new object();

        private static TSrvIntf GetProxy<TSrvIntf>(ChannelFactory<TSrvIntf> factory, TimeSpan? operationTimeout)
        {
            TSrvIntf proxy = factory.CreateChannel();
            if (operationTimeout.Assigned())
                ((IContextChannel)proxy).OperationTimeout = operationTimeout.Value;
            return proxy;
        }

        /// <summary>
        /// Verilen adrese net.tcp üzerinden bağlanan bir WCF kanalı oluşturur
        /// </summary>
        /// <typeparam name="TSrvIntf">WCF Sözleşmesi</typeparam>
        /// <param name="address">Hizmet adresi</param>
        /// <param name="operationTimeout">İşlem zaman aşımı (verilmezse varsayılan kullanılır)</param>
        /// <param name="security">Güvenlik modu</param>
        /// <param name="portSharingEnabled">Port paylaşımı açık mı ?</param>
        /// <returns>Hizmete erişim sağlayan kanal</returns>
        public static TSrvIntf GetChannel<TSrvIntf>(string address, TimeSpan? operationTimeout = null,
            SecurityMode security = SecurityMode.None, bool portSharingEnabled = true)
        {
            NetTcpBinding binding = new NetTcpBinding(security);
            binding.ReceiveTimeout = TimeSpan.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.PortSharingEnabled = portSharingEnabled;
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = int.MaxValue;
            quotas.MaxArrayLength = int.MaxValue;
            quotas.MaxBytesPerRead = int.MaxValue;
            quotas.MaxDepth = int.MaxValue;
            quotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas = quotas;
            ChannelFactory<TSrvIntf> factory = new ChannelFactory<TSrvIntf>(binding, new EndpointAddress(address));
            return GetProxy<TSrvIntf>(factory, operationTimeout);
        }

        /// <summary>
        /// Verilen adrese net.tcp üzerinden güvenilir oturum ile bağlanan çifte (duplex) bir WCF kanalı oluşturur
        /// </summary>
        /// <typeparam name="TSrvIntf">WCF Sözleşmesi</typeparam>
        /// <typeparam name="TCallbackIntf">Geri çağırım sözleşmesi</typeparam>
        /// <param name="callback">Geri çağırımları karşılayan nesne</param>
        /// <param name="address">Hizmet adresi</param>
        /// <param name="operationTimeout">İşlem zaman aşımı (verilmezse varsayılan kullanılır)</param>
        /// <param name="security">Güvenlik modu</param>
        /// <param name="portSharingEnabled">Port paylaşımı açık mı ?</param>
        /// <returns>Hizmete erişim sağlayan kanal</returns>
        public static TSrvIntf GetChannelForDuplex<TSrvIntf, TCallbackIntf>(TCallbackIntf callback, string address,
            TimeSpan? operationTimeout = null, SecurityMode security = SecurityMode.None, bool portSharingEnabled = true)
        {
            InstanceContext context = new InstanceContext(callback);
            NetTcpBinding binding = new NetTcpBinding(security);
            binding.OpenTimeout = TimeSpan.FromSeconds(20);
            binding.CloseTimeout = TimeSpan.FromSeconds(20);
            binding.SendTimeout = TimeSpan.FromSeconds(40);
            binding.ReceiveTimeout = TimeSpan.MaxValue;
            binding.ReliableSession.Enabled = true;
            binding.ReliableSession.Ordered = true;
            binding.ReliableSession.InactivityTimeout = TimeSpan.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.PortSharingEnabled = portSharingEnabled;
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
            quotas.MaxStringContentLength = int.MaxValue;
            quotas.MaxArrayLength = int.MaxValue;
            quotas.MaxBytesPerRead = int.MaxValue;
            quotas.MaxDepth = int.MaxValue;
            quotas.MaxNameTableCharCount = int.MaxValue;
            binding.ReaderQuotas = quotas;
            DuplexChannelFactory<TSrvIntf> factory = new DuplexChannelFactory<TSrvIntf>(context, binding, new EndpointAddress(address));
            return GetProxy<TSrvIntf>(factory, operationTimeout);
        }

        /// <summary>
        /// AsyncCall kullanılarak oluşturulan Thread'ler içerisinde yapılan çalışmayı uygun bir WCF hizmeti
        /// çağırımına çevirir
        /// </summary>
        /// <typeparam name="T">Wcf sözleşmesi işlevlerine erişim sağlayan yapı</typeparam>
        /// <param name="e">Kod bloğunu (işlevi) temsil eden delegate</param>
        /// <returns>İşlev çalışmasında basılan bir istisna yok ise null aksi halde oluşan istisnayı döndürür</returns>
        private static Exception InternalCall<ISvcProxy>(ICommunicationObject proxy, CallDelegate<ISvcProxy> codeBlock,
            bool isDuplex, bool checkProxyBeforeAfterCall)
        {
            Exception error = null;
            try
            {
                if (!isDuplex && checkProxyBeforeAfterCall)
                {
                    if (proxy.State == CommunicationState.Created)
                        proxy.Open();
                }
                codeBlock((ISvcProxy)proxy);
                // Duplex check
                if (!isDuplex && checkProxyBeforeAfterCall)
                    proxy.Close();
            }
            catch (Exception ex)
            {
                error = ex;
            }
            return error;
        }

        private static NServiceScheduler scheduler = new NServiceScheduler();

        /// <summary>
        /// WCF hizmetine senkron olarak bağlanan ve çağırım yapan yapı. Bu yöntem ile WCF hizmetlerine
        /// bağlantı sağlamak UI Thread'in engellenmesine yol açar bu nedenle kullanılmaması gerekir (Asenkron
        /// çağırım tavsiye edilir)
        /// </summary>
        /// <typeparam name="T">WCF Sözleşmesi</typeparam>
        /// <param name="proxy">WCF hizmetlerine erişim sağlayan yapı</param>
        /// <param name="codeBlock">Çalışması istenen kod bloğu (işlev)</param>
        /// <param name="messageHandler">Bağlantı mesajları (tekrar deneniyor, deneme sayısı aşıldı v.b.) yakalayan işlev</param>
        /// <param name="errorHandler">Bağlantı hatalarını yakalayan işlev</param>
        /// <param name="isDuplex">Çifte bağlantı var mı ? Var ise true gönderlimeli yok ise false</param>
        /// <param name="maxRetryCount">Bağlantı denemesi başarısız olması durumunda yeniden deneme sayısı</param>
        /// <returns>İşlem başarılı ise true aksi halde false</returns>
        public static bool SynchCall<ISvcProxy>(this ICommunicationObject proxy, CallDelegate<ISvcProxy> codeBlock,
           MessageDelegate messageHandler, ErrorDelegate errorHandler, bool isDuplex, byte maxRetryCount = 0, bool checkProxyBeforeAfterCall = true)
        {
            Exception error = null;
            byte count = 0;
            while (count <= maxRetryCount)
            {
                error = InternalCall<ISvcProxy>(proxy, codeBlock, isDuplex, checkProxyBeforeAfterCall);
                if (error.NotAssigned())
                    break;
                string errType = error is FaultException<System.ServiceModel.ExceptionDetail> ? ((FaultException<System.ServiceModel.ExceptionDetail>)error).Detail.Type : error.GetType().FullName;

                if (errType == typeof(System.TimeoutException).FullName)
                    return false;

                bool tryAgain = errType == typeof(ServerTooBusyException).FullName ||
                    errType == typeof(ChannelTerminatedException).FullName ||
                    errType == typeof(EndpointNotFoundException).FullName;

                errorHandler(error);
                if (!tryAgain)
                    break;
                if (count < maxRetryCount)
                {
                    messageHandler(string.Format("{0} sn. içerisinde tekrar deneniyor...", count + 1));
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(count + 1));
                }
                else if (count > 0)
                    messageHandler("Maksimum tekrar deneme sayısı aşıldı. İşlem iptal ediliyor.");
                count++;
            }
            return error.NotAssigned();
        }

        private static void StoreTask(Task task)
        {
            lock (taskListObj)
            {
                taskList.Add(task);
            }
        }

        /// <summary>
        /// WCF hizmetine asenkron olarak bağlanan ve çağırım yapan yapı. Bu yapı kullanılarak UI Thread engellenmez
        /// </summary>
        /// <typeparam name="T">WCF Sözleşmesi</typeparam>
        /// <param name="proxy">WCF hizmetlerine erişim sağlayan yapı</param>
        /// <param name="codeBlock">Çalışması istenen kod bloğu (işlev)</param>
        /// <param name="messageHandler">Bağlantı mesajları (tekrar deneniyor, deneme sayısı aşıldı v.b.) yakalayan işlev</param>
        /// <param name="errorHandler">Bağlantı hatalarını yakalayan işlev</param>
        /// <param name="connectionErrorHandler">Bağlantı merkeze ulaşamayınca ilgili işlev çağırılır</param>
        /// <param name="isDuplex">Çifte bağlantı var mı ? Var ise true gönderlimeli yok ise false</param>
        /// <param name="maxRetryCount">Bağlantı denemesi başarısız olması durumunda yeniden deneme sayısı</param>
        public static void AsyncCall<ISvcProxy>(this ICommunicationObject proxy, CallDelegate<ISvcProxy> codeBlock,
            MessageDelegate messageHandler, ErrorDelegate errorHandler,
            NotificationDelegate connectionErrorHandler, bool isDuplex, byte maxRetryCount = 0, bool closeConAfterCall=true)
        {
            var tcs = new TaskCompletionSource<object>();
            Action action = () =>
            {
                try
                {
                    if (ct.IsCancellationRequested)
                    {
                        tcs.TrySetCanceled();
                        return;
                    }
                    using (ct.Token.Register(Thread.CurrentThread.Abort))
                    {
                        bool success = proxy.SynchCall<ISvcProxy>(codeBlock, messageHandler, errorHandler, isDuplex, maxRetryCount, closeConAfterCall);
                        if (!success)
                            connectionErrorHandler();
                        tcs.SetResult(null);
                    }

                }
                catch (Exception ex)
                {
                    if (ct.IsCancellationRequested || ex is ThreadAbortException)
                        tcs.TrySetCanceled();
                    else
                        tcs.TrySetException(ex);
                }
            };

            Task t = Task.Factory.StartNew(action, ct.Token, TaskCreationOptions.LongRunning, scheduler);
            StoreTask(t);
        }

        public static void AbortAsyncCalls(NotificationDelegate successHandler, ErrorDelegate errorHandler)
        {
            lock (taskListObj)
            {
                try
                {
                    ct.Cancel(false);
                    Task.WaitAll(taskList.ToArray());
                    successHandler();

                }
                catch (Exception ex)
                {
                    if (!(ex is OperationCanceledException) && !(ex is AggregateException &&
                        ((AggregateException)ex).InnerExceptions.All(i => i is OperationCanceledException || i is ThreadAbortException)))
                        errorHandler(ex);
                    else
                        successHandler();
                }
                finally
                {
                    taskList.Clear();
                }
            }
        }

        #endregion

        #region Callback Delegates

        public delegate void CallDelegate<T>(T proxy);
        
        public delegate void ErrorDelegate(Exception e);
        
        public delegate void MessageDelegate(string message);
        
        public delegate void NotificationDelegate();

        #endregion
    }
}
