/*
 * Lets NHibernate store a DynamicFieldSetValues in one string column as XML. Reading parses the
 * stored text into DynamicField entries and also keeps the raw text. Writing builds the text with
 * DynamicFieldSetValues.GenerateXML, so reading and writing share the dyn/node/id format.
 */
using System;
using System.Data;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;
using System.Xml;

namespace Dorlevel.Framework.Entity.Dynamic
{
    public class DynamicFieldSetValuesType : IUserType
    {
        public SqlType[] SqlTypes { 
            get
            {
                // One string column with length int.MaxValue, for XML text of any length.
                return new SqlType[] { new SqlType(DbType.String, int.MaxValue) };
            }
        }

        public Type ReturnedType
        {
            get { return typeof(DynamicFieldSetValues); }
        }

        public new bool Equals(object x, object y)
        {
            return false;
        }

        public int GetHashCode(object x)
        {
            return 0;
        }

        public object NullSafeGet(System.Data.Common.DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            string value = (string)NHibernateUtil.String.NullSafeGet(rs, names[0], session);

            DynamicFieldSetValues fs = new DynamicFieldSetValues();
            // RawXml keeps the text as read, even when it is null or empty and the list stays
            // empty.
            fs.RawXml = value;
            if (value != null && value.Length > 0)
            {

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // The declaration is prepended because the column holds only the dyn element; with
                // XmlResolver null, no external resources are fetched while loading.
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + value);
                XmlNodeList nodes = doc.GetElementsByTagName("node");
                for (int i = 0; i < nodes.Count; i++)
                {
                    XmlNode node = nodes.Item(i);
                    // The id attribute must hold an integer. FieldOrder records the node's
                    // position, and InnerText rejoins the CDATA sections split by GenerateXML.
                    int id = Convert.ToInt32(node.Attributes.GetNamedItem("id").Value);

                    DynamicField vf = new DynamicField()
                    {
                        FieldId = id,
                        FieldOrder = i,
                        Value = node.InnerText
                    };
                    fs.Add(vf);
                }
            }
            
            return fs;
        }

        public void NullSafeSet(System.Data.Common.DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            if (value == null)
            {
                NHibernateUtil.String.NullSafeSet(cmd, null, index, session);
            }
            else
            {
                // A non-null value must be a DynamicFieldSetValues: for any other type, as yields
                // null and GenerateXML is then called on null.
                DynamicFieldSetValues fs = value as DynamicFieldSetValues;
                NHibernateUtil.String.NullSafeSet(cmd, fs.GenerateXML(), index, session);
            }
        }

        public object DeepCopy(object value) {

            return null; 
        }


        public bool IsMutable
        {
            get
            {
                return false;
            }
        }

        public object Replace(object original, object target, object owner)
        {
            return original;
        }

        /// <summary>
        /// The cached and disassembled forms are the list object itself, passed back unchanged.
        /// </summary>
        public object Assemble(object cached, object owner)
        {
            return cached;
        }

        public object Disassemble(object value)
        {
            return value;
        }
    }
}
