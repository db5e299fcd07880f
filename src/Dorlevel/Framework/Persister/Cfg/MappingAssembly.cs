using System.Reflection;

namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// NHibernate eşlemelerinin (embedded .hbm.xml ve ClassMapping sınıfları) okunacağı assembly tanımı
    /// </summary>
    public class MappingAssembly
    {
        /// <summary>
        /// Yüklenmiş assembly
        /// </summary>
        public Assembly Assembly { get; set; }

        /// <summary>
        /// Assembly adı (Assembly.Load ile yüklenir)
        /// </summary>
        public string AssemblyFile { get; set; }

        /// <summary>
        /// İçindeki tüm assembly'ler yüklenecek dizin
        /// </summary>
        public string Directory { get; set; }

        /// <summary>
        /// Eşleme dosyaları yüklenmeden önce IMappingProvider.ProcessMappingFile ile işlensin mi ({FIRM} vb. değişimler)
        /// </summary>
        public bool ProcessFileBeforeLoad { get; set; }
    }
}
