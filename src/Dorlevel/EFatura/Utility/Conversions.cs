/*
 * Converts between UTF-8 text, byte arrays and sbyte arrays, and turns a serialized XML byte array
 * into a string after rewriting decimal cbc:LineCountNumeric values as whole numbers.
 * XmlByteArrayToString writes the bytes to a temp file named by EnvelopeHelper, loads that file
 * into an XmlDocument, edits the line counts in place and returns OuterXml. Any exception along
 * the way makes it fall back to a plain UTF-8 decode of the same bytes, with no rewriting.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using EFatura.Utility;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.EFatura.Utility
{
  public static class Conversions
  {
    public static string UTF8ByteArrayToString(byte[] characters)
    {
      UTF8Encoding encoding = new UTF8Encoding();
      return encoding.GetString(characters);
    }

    public static byte[] StringToUTF8ByteArray(string pXmlString)
    {
      UTF8Encoding encoding = new UTF8Encoding();
      Byte[] byteArray = encoding.GetBytes(pXmlString);
      return byteArray;
    }

    public static sbyte[] ByteArrayToSbyteArray(byte[] bytes)
    {
      // Count() on an array gives its length, so the whole array is copied.
      return ByteArrayToSbyteArray(bytes, bytes.Count());
    }

    public static sbyte[] ByteArrayToSbyteArray(byte[] bytes,int count)
    {
      sbyte[] sbytes = new sbyte[count];
      // BlockCopy copies raw bits, so byte 200 becomes sbyte -56. A count larger than the source
      // length throws ArgumentException.
      Buffer.BlockCopy(bytes, 0, sbytes, 0, count);
      return sbytes;
    }

    public static byte[] SByteArrayToByteArray(sbyte[] sbytes)
    {
      return SByteArrayToByteArray(sbytes, sbytes.Count());
    }

    public static byte[] SByteArrayToByteArray(sbyte[] sbytes,int count)
    {
      byte[] bytes = new byte[count];
      // This is the reverse of the bit copy above, so sbyte -56 becomes byte 200.
      Buffer.BlockCopy(sbytes, 0, bytes, 0, count);
      return bytes;
    }

    public static string XmlByteArrayToString(this byte[] bytes)
    {
      try
      {
        var tempFileName = EnvelopeHelper.Instance.GetTempFileName();
        System.IO.File.WriteAllBytes(tempFileName, bytes);
        using (System.IO.FileStream fs = new System.IO.FileStream(tempFileName,
                    System.IO.FileMode.Open))
        {

          XmlDocument document = new XmlDocument();
          document.XmlResolver = null;
          document.PreserveWhitespace = true;
          document.Load(fs);

          var nsmgr = new XmlNamespaceManager(document.NameTable);
          nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
          nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
          nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

          var nodes = document.SelectNodes("//cbc:LineCountNumeric", nsmgr);
          if (nodes != null && nodes.Count > 0)
          {
            foreach (XmlNode node in nodes)
            {
              if (node != null && node.InnerText.Contains("."))
              {
                // Only values that contain a dot are changed. Parsing uses the invariant culture,
                // so '3.0' reads as 3.0 whatever the machine locale, and then the ToInt extension
                // converts it.
                node.InnerText = Decimal.Parse(node.InnerText, System.Globalization.CultureInfo.InvariantCulture).ToInt().ToString();
              }
            }
          }

          var returnValue = document.OuterXml;
          document = null;
          return returnValue;
        }
      }
      catch (Exception)
      {
        return UTF8ByteArrayToString(bytes);      
      }
    }
  }
}
