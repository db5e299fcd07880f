using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Dorlevel.Utils
{
    /// <summary>
    /// Çağıran assembly'e gömülü kaynağı uygulama dizini altındaki yola çıkarır.
    /// Kaynak adı boşsa dosya yolundan türetilir (dizin ayraçları '.', '-' yerine '_').
    /// </summary>
    public static class EmbeddedAssembly
    {
        public static void Extract(string embeddedResource, string fileName)
        {
            Extract(Assembly.GetCallingAssembly(), embeddedResource, fileName);
        }

        public static void Extract(Assembly assembly, string embeddedResource, string fileName)
        {
            var relative = fileName.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            var target = Path.IsPathRooted(relative) ? relative : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative);

            var suffix = ResourceName(fileName);
            var names = assembly.GetManifestResourceNames();
            var name = names.FirstOrDefault(n => n == embeddedResource)
                ?? names.FirstOrDefault(n => n.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));

            if (name == null)
                throw new FileNotFoundException(string.Format("Embedded resource not found: {0}", string.IsNullOrEmpty(embeddedResource) ? fileName : embeddedResource));

            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (var stream = assembly.GetManifestResourceStream(name))
            using (var file = File.Create(target))
                stream.CopyTo(file);
        }

        private static string ResourceName(string fileName)
        {
            var parts = fileName.Split('\\', '/');
            for (int i = 0; i < parts.Length - 1; i++)
                parts[i] = parts[i].Replace('-', '_');
            return "." + string.Join(".", parts);
        }
    }
}
