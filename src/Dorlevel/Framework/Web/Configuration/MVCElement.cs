/*
 * Defines the configuration schema for MVC routing, read through System.Configuration: a top-level
 * element holds a set of URL patterns to ignore and a set of named routes. Each route has a name,
 * a URL pattern, optional controller and action defaults, and the namespaces where its controllers
 * are looked up. While the section is parsed, each collection creates its own typed child elements
 * and keys every entry by one string attribute. NWebConfiguration.RegisterRoutes walks these
 * collections and turns each entry into a registered route.
 */
using System.Configuration;

namespace Dorlevel.Framework.Web.Configuration
{
    public class MVCElement : ConfigurationElement
    {
        [ConfigurationProperty("ignoreRoutes")]
        public IgnoreRouteElementCollection IgnoreRoutes
        {
            get { return base["ignoreRoutes"] as IgnoreRouteElementCollection; }
            set { base["ignoreRoutes"] = value; }
        }

        [ConfigurationProperty("routings")]
        public MVCRoutingElementCollection Routings
        {
            get { return base["routings"] as MVCRoutingElementCollection; }
            set { base["routings"] = value; }
        }
    }

    /// <summary>
    /// One named route. Name is the key inside MVCRoutingElementCollection, and RegisterRoutes also
    /// uses it as the route name and as the route's area token.
    /// </summary>
    public class MVCRoutingElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get { return (string)base["name"]; }
            set { base["name"] = value; }
        }

        [ConfigurationProperty("url", IsRequired = true)]
        public string Url
        {
            get { return (string)base["url"]; }
            set { base["url"] = value; }
        }

        /// <summary>
        /// Optional. RegisterRoutes falls back to Home/Index when this property is not assigned.
        /// </summary>
        [ConfigurationProperty("defaults")]
        public RoutingDefaultsElement Defaults
        {
            get { return base["defaults"] as RoutingDefaultsElement; }
            set { base["defaults"] = value; }
        }

        /// <summary>
        /// The namespace strings listed here go with the route, so controller lookup for this route
        /// stays within them.
        /// </summary>
        [ConfigurationProperty("namespaces", IsRequired = true)]
        public RoutingNamepacesCollection Namespaces
        {
            get { return base["namespaces"] as RoutingNamepacesCollection; }
            set { base["namespaces"] = value; }
        }

    }

    /// <summary>
    /// BasicMap with ElementName "routing" means entries are written as routing tags directly
    /// inside routings, without add/remove/clear tags.
    /// </summary>
    public class MVCRoutingElementCollection : ConfigurationElementCollection
    {
        protected override string ElementName
        {
            get { return "routing"; }
        }

        new public MVCRoutingElement this[int index]
        {
            get { return BaseGet(index) as MVCRoutingElement; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        public void Add(ConfigurationElementCollection element)
        {
            BaseAdd(element);
        }

        public void Remove(ConfigurationElementCollection element)
        {
            BaseRemove(element);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Clear()
        {
            BaseClear();
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new MVCRoutingElement();
        }

        /// <summary>
        /// The route name is the entry key. Because name is required, every parsed entry has one.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as MVCRoutingElement).Name;
        }
    }

    /// <summary>
    /// When an attribute is left out, the DefaultValue applies: Controller gives "Home" and Action
    /// gives "Index". These match the values RegisterRoutes uses when Defaults is not assigned.
    /// </summary>
    public class RoutingDefaultsElement : ConfigurationElement
    {
        [ConfigurationProperty("controller", DefaultValue = "Home")]
        public string Controller
        {
            get { return (string)base["controller"]; }
            set { base["controller"] = value; }
        }

        [ConfigurationProperty("action", DefaultValue = "Index")]
        public string Action
        {
            get { return (string)base["action"]; }
            set { base["action"] = value; }
        }
    }

    public class RoutingNamepacesElement : ConfigurationElement
    {
        [ConfigurationProperty("namespace", IsRequired = true)]
        public string Namespace
        {
            get { return (string)base["namespace"]; }
            set { base["namespace"] = value; }
        }
    }

    /// <summary>
    /// There is no ElementName override, so with AddRemoveClearMap the entries are written as add
    /// tags, and remove and clear tags are also accepted.
    /// </summary>
    public class RoutingNamepacesCollection : ConfigurationElementCollection
    {
        new public RoutingNamepacesElement this[int index]
        {
            get { return BaseGet(index) as RoutingNamepacesElement; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.AddRemoveClearMap;
            }
        }

        public void Add(RoutingNamepacesElement element)
        {
            BaseAdd(element);
        }

        public void Remove(RoutingNamepacesElement element)
        {
            BaseRemove(element);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Clear()
        {
            BaseClear();
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new RoutingNamepacesElement();
        }

        /// <summary>
        /// The namespace string itself is the key, so a remove tag names the namespace to drop.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as RoutingNamepacesElement).Namespace;
        }
    }

    public class IgnoreRouteElement : ConfigurationElement
    {
        /// <summary>
        /// A URL pattern handed unchanged to RouteCollection.IgnoreRoute, for example
        /// "{resource}.axd/{*pathInfo}".
        /// </summary>
        [ConfigurationProperty("route", IsRequired = true)]
        public string Route
        {
            get { return (string)base["route"]; }
            set { base["route"] = value; }
        }
    } 

    /// <summary>
    /// Uses the same add/remove/clear layout as the namespaces collection, with each entry keyed by
    /// its route pattern.
    /// </summary>
    public class IgnoreRouteElementCollection : ConfigurationElementCollection
    {
        new public IgnoreRouteElement this[int index]
        {
            get { return BaseGet(index) as IgnoreRouteElement; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.AddRemoveClearMap;
            }
        }

        public void Add(IgnoreRouteElement element)
        {
            BaseAdd(element);
        }

        public void Remove(IgnoreRouteElement element)
        {
            BaseRemove(element);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Clear()
        {
            BaseClear();
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new IgnoreRouteElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as IgnoreRouteElement).Route;
        }
    }
}
