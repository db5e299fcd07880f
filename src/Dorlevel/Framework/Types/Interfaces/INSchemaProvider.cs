using System.Collections.Generic;

namespace Dorlevel.Framework.Types.Interfaces
{
    /// <summary>
    /// Eşleme/konfigürasyon metinlerinde yer tutucuların ({schema} vb.) değerlerini veren sağlayıcı
    /// </summary>
    public interface INSchemaProvider
    {
        Dictionary<string, string> GetConfigProperties();
    }
}
