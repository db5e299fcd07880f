/*
 * Wraps a PropertyGrid that shows a settings object, passes through its toolbar and sort options,
 * and checks required settings. ValidateSettings reads each NSettingAttribute either from
 * CustomSettings metadata or from the descriptors that SettingsTypeDescriptor stored in
 * SettingsMetadataCache, then shows a single error dialog listing every missing required field.
 * The constructor also uses reflection so that the grid's description pane keeps the height the
 * user drags it to.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Windows.Settings
{
    /// <summary>
    /// Ayarlar nesnesi için PropertyGrid Kontrolü
    /// </summary>
    public partial class UcSettings : UserControl
    {
        public UcSettings()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it needs the grid and its child controls to
            // exist.
            MakePropertyGridUserSized();
        }

        [Browsable(false)]
        public object SettingsObject
        {
            get { return pgSettings.SelectedObject; }
            set
            {
                pgSettings.SelectedObject = value;
            }
        }
        [DefaultValue(true)]
        public bool ToolbarVisible
        {
            get { return pgSettings.ToolbarVisible; }
            set { pgSettings.ToolbarVisible = value; }
        }

        [DefaultValue(PropertySort.CategorizedAlphabetical)]
        public PropertySort PropertySort
        {
            get { return pgSettings.PropertySort; }
            set { pgSettings.PropertySort = value; }
        }
        /// <summary>
        /// Pencere kapanış metodunun adı
        /// </summary>
        private const String Wmclose = "WmClose";

        /// <summary>
        /// Kontrol Penceresi Kapanıyımı Kontrolü
        /// </summary>
        /// <returns></returns>
        private bool IsFormClosing()
        {
            var trc = new StackTrace();

            StackFrame[] sf = trc.GetFrames();

            // Walks the current call stack and reports true when any frame's method is named
            // WmClose, which marks a close message in progress.
            return sf != null && sf.Any(s1 => s1.GetMethod().Name == Wmclose);
        }
        /// <summary>
        /// Ayarların ValidatedSettings içerğini kontrol eder
        /// </summary>
        /// <returns></returns>
        public bool ValidateSettings()
        {
            var message = new StringBuilder();
            // CustomSettings keys are checked against their metadata, because these fields have no
            // reflected properties to inspect.
            if (SettingsObject is CustomSettings)
            {
                CustomSettings cSettings = ((CustomSettings)SettingsObject);
                foreach (var item in cSettings.SettingKeys)
                {
                    NSettingAttribute attribute = cSettings.SettingAttribute(item);
                    // Keys with no metadata attribute are never treated as required.
                    if (attribute == null) continue;
                    if (attribute.Required && cSettings[item].NotAssigned())
                    {
                        message.Append(attribute.DisplayName + " zorunludur").Append(Environment.NewLine);
                    }
                }
            }
            else
            {
                // Expects a settings object to be set and its type's collection to be cached
                // already, which happens once the grid has asked SettingsTypeDescriptor for its
                // properties.
                PropertyDescriptorCollection properties = SettingsMetadataCache.GetPropertiesForType(SettingsObject.GetType());
                foreach (PropertyDescriptor prop in properties)
                {
                    Attribute attr = prop.Attributes[typeof(NSettingAttribute)];
                    if (attr == null) continue;
                    var nSettingAttribute = (NSettingAttribute)attr;
                    if (nSettingAttribute.Required && prop.GetValue(pgSettings.SelectedObject).NotAssigned())
                    {
                        message.Append(nSettingAttribute.DisplayName + " zorunludur").Append(Environment.NewLine);
                    }
                }
            }

            // An empty message means every required field has a value.
            if (message.Length <= 0) return true;

            MessageBox.Show(message.ToString(), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Boyutlandırılabilir Bakış
        /// </summary>
        private void MakePropertyGridUserSized()
        {
            try
            {
                // Reaches the grid's child controls through reflection, including the internal
                // description pane.
                var pInfo = pgSettings.GetType().GetProperty("Controls");
                var collection = (ControlCollection)pInfo.GetValue(pgSettings, null);

                foreach (Control control in collection)
                {
                    Type ctrlType = control.GetType();
                    string ctrlName = ctrlType.Name;
                    if (ctrlName != "DocComment") continue;
                    if (ctrlType.BaseType == null) continue;
                    // Setting the non-public userSized field on the pane's base class marks it as
                    // sized by the user, so the grid keeps its height.
                    FieldInfo fieldInfo = ctrlType.BaseType.GetField("userSized", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fieldInfo != null) fieldInfo.SetValue(control, true);
                }
            }
            catch
            {
            }
        }
    }
}
