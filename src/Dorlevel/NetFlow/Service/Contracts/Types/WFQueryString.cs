using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// A dictionary of string keys and values serialized through its private Content member. The
    /// non-generic and generic interfaces all forward to that same dictionary.
    /// </summary>
    [DataContract]
    [Serializable]
    public class WFQueryString : IDictionary, ICollection, IDictionary<string, string>
    {
        /// <summary>
        /// DataMember works on this private property, so it is what gets serialized. The
        /// constructor is not run during data contract deserialization, which is why Content's
        /// value comes from the stream.
        /// </summary>
        [DataMember]
        private Dictionary<string, string> Content
        {
            get;
            set;
        }
        
        public WFQueryString()
        {
            Content = new Dictionary<string, string>();
        }
        /// <summary>
        /// Entries in external overwrite entries here with the same key; other keys are added. A
        /// null external leaves this unchanged. Returns this so calls can be chained.
        /// </summary>
        public WFQueryString Merge(WFQueryString external)
        {
            if (external.NotAssigned())
                return this;

            // The keys are copied to a list first, so merging an instance into itself does not
            // write to a dictionary while enumerating it.
            external.Content.Keys.ToList().ForEach(k => {
                if (this.Content.ContainsKey(k))
                    this.Content[k] = external.Content[k];
                else
                    this.Content.Add(k, external.Content[k]);
            });

            return this;
        }
     
        #region  IDictionary Members
        /// <summary>
        /// Public Keys and Values expose the concrete Dictionary collections. The interface
        /// versions are explicit implementations.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string>.KeyCollection Keys
        {
            get
            {
                return Content.Keys;
            }
        }
        public System.Collections.Generic.Dictionary<string, string>.ValueCollection Values
        {
            get
            {
                return Content.Values;
            }
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,string>> Members

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return Content.GetEnumerator();

        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)Content).GetEnumerator();
        }


        #endregion
                
        #region IDictionary Members
        /// <summary>
        /// The non-generic Add throws ArgumentException when the key or value is not a string, and
        /// also on a duplicate key.
        /// </summary>
        public void Add(object key, object value)
        {
            ((IDictionary)Content).Add(key, value);
        }

        public void Clear()
        {
            ((IDictionary)Content).Clear();
        }

        public bool Contains(object key)
        {
            return ((IDictionary)Content).Contains(key);
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return ((IDictionary)Content).GetEnumerator();
        }

        public bool IsFixedSize
        {
            get { return ((IDictionary)Content).IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return ((IDictionary)Content).IsReadOnly; }
        }

        ICollection IDictionary.Keys
        {
            get { return ((IDictionary)Content).Keys; }
        }

        public void Remove(object key)
        {
            ((IDictionary)Content).Remove(key);
        }

        ICollection IDictionary.Values
        {
            get { return ((IDictionary)Content).Values; }
        }

        /// <summary>
        /// The object indexer returns null for a missing key, while the string indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public object this[object key]
        {
            get
            {
                return ((IDictionary)Content)[key];
            }
            set
            {
                ((IDictionary)Content)[key] = value;
            }
        }

        #endregion

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            ((ICollection)Content).CopyTo(array, index);
        }

        public int Count
        {
            get { return ((ICollection)Content).Count; }
        }

        public bool IsSynchronized
        {
            get { return ((ICollection)Content).IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return ((ICollection)Content).SyncRoot; }
        }

        #endregion

        #region IDictionary<string,string> Members

        /// <summary>
        /// Throws ArgumentException when the key already exists. Use the indexer to overwrite
        /// instead.
        /// </summary>
        public void Add(string key, string value)
        {
            ((IDictionary<string, string>)Content).Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return ((IDictionary<string, string>)Content).ContainsKey(key);
        }

        ICollection<string> IDictionary<string, string>.Keys
        {
            get { return ((IDictionary<string, string>)Content).Keys; }
        }

        public bool Remove(string key)
        {
            return ((IDictionary<string, string>)Content).Remove(key);
        }

        public bool TryGetValue(string key, out string value)
        {
            return ((IDictionary<string, string>)Content).TryGetValue(key, out value);
        }

        ICollection<string> IDictionary<string, string>.Values
        {
            get { return ((IDictionary<string, string>)Content).Values; }
        }

        /// <summary>
        /// The getter throws KeyNotFoundException for a missing key. The setter adds or overwrites.
        /// </summary>
        public string this[string key]
        {
            get
            {
                return ((IDictionary<string, string>)Content)[key];
            }
            set
            {
                ((IDictionary<string, string>)Content)[key] = value;
            }
        }

        #endregion

        #region ICollection<KeyValuePair<string,string>> Members

        public void Add(KeyValuePair<string, string> item)
        {
            ((ICollection<KeyValuePair<string, string>>)Content).Add(item);
        }

        public bool Contains(KeyValuePair<string, string> item)
        {
            return ((ICollection<KeyValuePair<string, string>>)Content).Contains(item);
        }

        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, string>>)Content).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes the entry only when both the key and the value match.
        /// </summary>
        public bool Remove(KeyValuePair<string, string> item)
        {
            return ((ICollection<KeyValuePair<string, string>>)Content).Remove(item);
        }

        #endregion
    }

   
}
