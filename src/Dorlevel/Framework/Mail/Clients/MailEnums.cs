using System.Runtime.Serialization;

namespace Dorlevel.Framework.Mail.Clients
{
    /// <summary>
    /// Exchange (EWS) sunucu sürümü
    /// </summary>
    [DataContract]
    public enum ExchangeServerVersion
    {
        [EnumMember] Exchange2007_SP1 = 0,
        [EnumMember] Exchange2010 = 1,
        [EnumMember] Exchange2010_SP1 = 2,
        [EnumMember] Exchange2010_SP2 = 3,
        [EnumMember] Exchange2013 = 4,
        [EnumMember] Exchange2013_SP1 = 5
    }

    /// <summary>
    /// Varsayılan e-posta istemcisi
    /// </summary>
    [DataContract]
    public enum MailClientType
    {
        [EnumMember] Smtp = 0,
        [EnumMember] Exchange = 1
    }
}

namespace Dorlevel.Framework.Mail.Common
{
    /// <summary>
    /// Görev (Exchange/Outlook task) önceliği
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum TaskPriority
    {
        [System.Runtime.Serialization.EnumMember] Low = 0,
        [System.Runtime.Serialization.EnumMember] Normal = 1,
        [System.Runtime.Serialization.EnumMember] High = 2
    }
}
