using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorlevel.Framework.Utils.NToolkit
{
    /// <summary>
    /// Object helpers of the toolkit; NEntity.Clone copies an entity through CloneObject.
    /// </summary>
    public static class Objects
    {
        /// <summary>
        /// Deep copy of a [Serializable] object graph (binary serialization round trip).
        /// </summary>
        public static object CloneObject(object source)
        {
            if (source == null)
                return null;

            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }
    }
}
