using System;
using System.Configuration;
using System.Xml;

namespace Dorlevel.Framework.Web.Configuration
{
    public class NWebConfigurationSectionHandler : IConfigurationSectionHandler
    {
        /// <summary>
        /// Requires exactly one direct `mvc` child of the section node and throws otherwise. On
        /// success it returns null rather than a settings object.
        /// </summary>
        public object Create(object parent, object configContext, System.Xml.XmlNode section)
        {
            XmlNodeList result = section.SelectNodes("mvc");
            if (result.Count != 1)
            {
                throw new Exception();
            }
            return null;
        }
    }
}
