using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Uyarı parametre tipi
    /// </summary>
    public enum WarningParameterEnum
    {
        /// <summary>
        /// Max Değeri Aşıyor
        /// </summary>
        AboveOfMax = 1,

        /// <summary>
        /// Max değeri ve Çalıştığı Yıla Göre Hesaplanan Hak Değerini Aşıyor
        /// </summary>
        ExceedLimits = 2
    }
}
