using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// Ayarlar (settings) sınıflarının türetilmesi gereken soyut sınıf
    /// </summary>
    [ComVisible(false)]
    public abstract class NSettingsBase
    {
        /// <summary>
        /// Protected so that only derived settings classes can call it.
        /// </summary>
        protected NSettingsBase() { }
    }
}
