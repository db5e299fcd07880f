// Stand-in for the Office core interop assembly (office.dll; Office is not installed here): the document property types only.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoDocProperties { msoPropertyTypeNumber = 1, msoPropertyTypeBoolean = 2, msoPropertyTypeDate = 3, msoPropertyTypeString = 4, msoPropertyTypeFloat = 5 }

    public class DocumentProperty
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public MsoDocProperties Type { get; set; }
    }

    public class DocumentProperties : IEnumerable
    {
        readonly List<DocumentProperty> items = new List<DocumentProperty>();
        public int Count => items.Count;
        [System.Runtime.CompilerServices.IndexerName("Property")]
        public DocumentProperty this[object index] => Item(index);
        public DocumentProperty Item(object index) => index is int i ? items[i - 1] : items.Find(p => p.Name == (string)index);
        public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource = null)
        {
            var p = new DocumentProperty { Name = Name, Value = Value, Type = Type is MsoDocProperties t ? t : MsoDocProperties.msoPropertyTypeString };
            items.Add(p);
            return p;
        }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
