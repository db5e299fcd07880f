using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.SettingsService.Contracts;
using System;
using System.Linq;
using System.Reflection;

namespace Dorlevel.HR.Lib.Customization.Portlet
{
    public class PortletMetadataStore
    {
        /// <summary>
        /// Looks up the stored portlet by its type name. If nothing is stored, it returns a fresh
        /// portlet with every tab visibility flag turned on.
        /// </summary>
        public static T GetPortlet<T>() where T : class, IPortlet, new()
        {
            var portlet = SettingsStore.Get<T>(typeof(T).Name);
            if (portlet == null)
            {
                portlet = CreateEmptyPortlet<T>();
            }
            return portlet;
        }

        public static void SetPortlet<T>(T portlet) where T : class, IPortlet
        {
            // Every null property is replaced with a new tab before saving. Any such property must
            // be an ITab with a parameterless constructor, or the creation or the cast throws.
            foreach (var prop in portlet.GetType().GetProperties())
            {
                if (prop.GetValue(portlet, null) == null)
                {
                    var newInstance = (ITab)Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(portlet, newInstance, null);
                }
            }
            // Saved under the class name, so renaming a portlet class leaves its earlier settings
            // under the old key.
            SettingsStore.Set(typeof(T).Name, portlet);
        }

        public static T CreateEmptyPortlet<T>() where T : IPortlet
        {
            var portlet = (T)Activator.CreateInstance(typeof(T));
            foreach (var prop in portlet.GetType().GetProperties())
            {
                if (typeof(ITab).IsAssignableFrom(prop.PropertyType))
                {
                    var tab = (ITab)Activator.CreateInstance(prop.PropertyType);
                    var propsOfTab = tab.GetType().GetProperties().Where(x => x.PropertyType == typeof(bool));
                    foreach (var propOfTab in propsOfTab)
                    {
                        // Only false flags are written. A flag with a fixed getter keeps its
                        // value, because its setter ignores the write.
                        if ((bool)propOfTab.GetValue(tab, null) == false)
                        {
                            propOfTab.SetValue(tab, true, null);
                        }
                    }

                    prop.SetValue(portlet, tab, null);
                }
            }

            return portlet;
        }
    }

    public class B2EPortlets
    {
        public WhoIsWhoPortlet WhoIsWho { get; set; }
        public AbsencePortlet Absence { get; set; }
        public FinancePortlet Finance { get; set; }
    }
}
