using System;
using System.Runtime.Serialization;

namespace Dorlevel.Reporting.Contracts.Enums
{
    /// <summary>
    /// Raporu calistiracak motor: NActive raporlari (rapor servisi uzerinden) ya da RDL motorunun cikti bicimi
    /// (Html: yalnizca sayfa icerigi, Full: tam belge).
    /// </summary>
    [Serializable]
    [DataContract]
    public enum NReportExecuterTypes
    {
        [EnumMember]
        NActiveDirect,

        [EnumMember]
        Html,

        [EnumMember]
        Full
    }
}
