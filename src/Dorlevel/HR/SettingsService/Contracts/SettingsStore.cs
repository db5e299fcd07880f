using System;
using System.Configuration;
using System.ServiceModel;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace Dorlevel.HR.SettingsService.Contracts
{
    public enum Status
    {
        Success,
        NotFound,
        Error
    }

    public class SettingsStoreResult
    {
        public Status Status { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Ayar hizmetinin istemcisi: hizmet adresi "SettingsServiceAddr" uygulama ayarından okunur.
    /// Nesneler JSON metni olarak saklanır.
    /// </summary>
    public static class SettingsStore
    {
        private static readonly object syncRoot = new object();

        private static string settingsServiceAddr = ConfigurationManager.AppSettings["SettingsServiceAddr"];

        public static string SettingsServiceAddr
        {
            get { return settingsServiceAddr; }
            set
            {
                lock (syncRoot)
                {
                    settingsServiceAddr = value;
                    factory = null;
                }
            }
        }

        private static ChannelFactory<ISettingsService> factory;

        // The stored entities (RecruitSettingsEntity, SettingsEntity ...) derive from NEntity, whose [DataContract] has no
        // [DataMember]: Json.NET would write them as "{}". Their public members are written.
        private static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new PublicMembersResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        private class PublicMembersResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                return base.CreateProperties(type, memberSerialization == MemberSerialization.OptIn ? MemberSerialization.OptOut : memberSerialization);
            }
        }

        private static ChannelFactory<ISettingsService> Factory
        {
            get
            {
                lock (syncRoot)
                {
                    if (factory == null || factory.State == CommunicationState.Faulted)
                    {
                        string address = SettingsServiceAddr;
                        if (string.IsNullOrEmpty(address))
                            throw new InvalidOperationException("SettingsServiceAddr is not set.");
                        if (!address.StartsWith("net.tcp:"))
                            address = "net.tcp:" + address;
                        NetTcpBinding binding = new NetTcpBinding(SecurityMode.None)
                        {
                            MaxReceivedMessageSize = int.MaxValue,
                            MaxBufferSize = int.MaxValue,
                            MaxBufferPoolSize = int.MaxValue,
                            ReaderQuotas = new XmlDictionaryReaderQuotas
                            {
                                MaxStringContentLength = int.MaxValue,
                                MaxArrayLength = int.MaxValue,
                                MaxBytesPerRead = int.MaxValue,
                                MaxDepth = int.MaxValue,
                                MaxNameTableCharCount = int.MaxValue
                            }
                        };
                        factory = new ChannelFactory<ISettingsService>(binding, new EndpointAddress(address));
                    }
                    return factory;
                }
            }
        }

        private static TResult Call<TResult>(Func<ISettingsService, TResult> call)
        {
            ISettingsService channel = Factory.CreateChannel();
            ICommunicationObject comm = (ICommunicationObject)channel;
            try
            {
                TResult result = call(channel);
                comm.Close();
                return result;
            }
            catch
            {
                comm.Abort();
                throw;
            }
        }

        public static SettingsStoreResult Get(string key)
        {
            try
            {
                string value = Call(s => s.Get(key));
                return new SettingsStoreResult { Status = value != null ? Status.Success : Status.NotFound, Value = value };
            }
            catch (Exception)
            {
                return new SettingsStoreResult { Status = Status.Error };
            }
        }

        public static T Get<T>(string key)
        {
            SettingsStoreResult result = Get(key);
            if (result.Status != Status.Success || string.IsNullOrEmpty(result.Value))
                return default(T);
            return JsonConvert.DeserializeObject<T>(result.Value, jsonSettings);
        }

        public static void Set(string key, string value)
        {
            try
            {
                Call(s => { s.Set(key, value); return true; });
            }
            catch (Exception)
            {
            }
        }

        public static void Set<T>(string key, T value)
        {
            Set(key, value == null ? null : JsonConvert.SerializeObject(value, jsonSettings));
        }

        public static void Remove(string key)
        {
            try
            {
                Call(s => { s.Remove(key); return true; });
            }
            catch (Exception)
            {
            }
        }

        public static bool Exists(string key)
        {
            try
            {
                return Call(s => s.Exists(key));
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Ping()
        {
            try
            {
                return Call(s => s.Ping());
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
