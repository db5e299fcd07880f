using System;

namespace Dorlevel.Common.Windows.Settings
{
    /// <summary>
    /// Eklenecek Alan Tanımı
    /// </summary>
    public class CustomField
    {
        /// <summary>
        /// Name is the key into CustomSettings and the grid property name; DataType sets the
        /// default when unset.
        /// </summary>
        public CustomField(string name, Type dataType)
        {
            Name = name;
            DataType = dataType;
        }

        /// <summary>
        /// Alan Adı
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Alan Veri Tipi
        /// </summary>
        public Type DataType { get; private set; }
    }
}
