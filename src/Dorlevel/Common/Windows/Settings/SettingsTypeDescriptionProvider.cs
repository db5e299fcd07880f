using System;
using System.ComponentModel;

namespace Dorlevel.Common.Windows.Settings
{
    /// <summary>
    /// Geliştirici Tarafından Kontrol Edilen Sınıfın  Özelliklerini Yansıtır
    /// </summary>
    public class SettingsTypeDescriptionProvider : TypeDescriptionProvider
    {
        private ICustomTypeDescriptor _parent;
        /// <summary>
        /// Tür ve geçerli bir veri türü üyesi oluşturucusu için türe bağımlı TypeDescriptor
        /// </summary>
        /// <param name="parent">Sınıfın Ayarları</param>
        public SettingsTypeDescriptionProvider(TypeDescriptionProvider parent) : base(parent)
        {
        }

        /// <summary>
        /// Builds a new wrapper on every call.
        /// </summary>
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // The base descriptor from the parent provider supplies the standard members. instance
            // may be null for type-level queries.
            var t = base.GetTypeDescriptor(objectType, instance);
            return new SettingsTypeDescriptor(t, objectType, instance);
        }
    }
}
