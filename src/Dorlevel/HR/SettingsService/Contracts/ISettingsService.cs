using System.ServiceModel;

namespace Dorlevel.HR.SettingsService.Contracts
{
    /// <summary>
    /// Anahtar-değer ayar deposunun (Dorlevel Hr Settings Service) WCF sözleşmesi
    /// </summary>
    [ServiceContract]
    public interface ISettingsService
    {
        [OperationContract]
        void Set(string key, string value);

        [OperationContract]
        string Get(string key);

        [OperationContract]
        void Remove(string key);

        [OperationContract]
        bool Exists(string key);

        [OperationContract]
        int Incr(string key);

        [OperationContract]
        int IncrBy(string key, int increment);

        [OperationContract]
        int Decr(string key);

        [OperationContract]
        int DecrBy(string key, int decrement);

        [OperationContract]
        int Append(string key, string value);

        [OperationContract]
        bool Ping();
    }
}
