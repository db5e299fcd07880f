/*
 * Keeps one string value in an XML file under the user's profile folder, always in the root's
 * first child element. Reading creates the file with an empty userName element if it is absent,
 * then returns that element's text. Updating overwrites the same element and saves. Errors are
 * logged and swallowed, so callers get an empty string or false instead of an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using log4net.Core;

namespace ValvaTia.Helper
{
    public class XMLFileHelper
    {       
        /// <summary>
        /// If the folders in this path do not exist, Save throws; that is logged, and the read then
        /// reports the file as not found.
        /// </summary>
        string xmlPath = String.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "LOGO\\LogoMindNavigator\\NavSmart.xml");

        public string ReadConfigFileTagValue(string key)
        {
            String val = String.Empty;
            try
            {
                if (!File.Exists(xmlPath))
                {
                    try
                    {
                        System.Xml.Linq.XDocument doc = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("userInfo", new System.Xml.Linq.XElement("userName", string.Empty)));
                        doc.Save(xmlPath);
                    }
                    catch (Exception ex)
                    {
                        logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "XML Error!", ex);
                    }
                }
                // Checked again because creating the file above may have failed.
                if (File.Exists(xmlPath))
                {
                    var Doc = System.Xml.Linq.XDocument.Load(xmlPath);
                    // A root with no children makes FirstOrDefault return null; the resulting
                    // exception is caught, leaving an empty string.
                    val = Doc.Root.Elements().FirstOrDefault().Value.ToString();
                }
                else
                    logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "XML File not found!", null);
                
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ex, null);
            }
            return val;
        }
        public bool UpdateConfigFileTagValue(string key, string value)
        {
            bool val = false;
            try
            {
                if (File.Exists(xmlPath))
                {
                    
                    var Doc = System.Xml.Linq.XDocument.Load(xmlPath);
                    // This is the element ReadConfigFileTagValue returns, so the new value is what
                    // the next read sees.
                    Doc.Root.Elements().FirstOrDefault().Value = value;
                    Doc.Save(xmlPath);
                    // Only set once Save has finished without throwing.
                    val = true;
                }
                else
                    logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "XML File not found!", null);

            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ex, null);
            }
            return val;
        }
    }


}
