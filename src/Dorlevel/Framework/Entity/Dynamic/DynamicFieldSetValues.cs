/*
 * A list of dynamic field values that writes itself out as XML, one node per field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dorlevel.Framework.Entity.Dynamic
{
    public class DynamicFieldSetValues : List<DynamicField>
    {
        public string RawXml { get; set; }

        public string GenerateXML()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<dyn>");
            foreach (DynamicField df in this)
            {
                // Each "]]>" in a value is split across two CDATA sections so it cannot close the
                // section early; a null value is written as empty.
                sb.Append("<node id=\"").Append(df.FieldId).Append("\"><![CDATA[").Append((df.Value ?? "").ToString().Replace("]]>", "]]]]><![CDATA[>")).Append("]]></node>");
            }
            sb.Append("</dyn>");
            return sb.ToString();
        }

    }
}
