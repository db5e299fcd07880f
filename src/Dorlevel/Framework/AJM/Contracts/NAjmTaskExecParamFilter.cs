namespace Dorlevel.Framework.AJM.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class NAjmTaskExecParamFilter : IEqualityComparer<NAjmTaskExecParamFilter>, IEquatable<NAjmTaskExecParamFilter> {
        private String fKey;
        private Object fValue;

        public NAjmTaskExecParamFilter(String key, Object value) {
            Key = key;
            Value = value;
        }
        /// <summary>
        /// Dictionary'i NAjmTaskExecParamFilter'a çevirir
        /// </summary>
        public static List<NAjmTaskExecParamFilter> FromDictionary(Dictionary<String, Object> filterList) {
            // A null dictionary throws and an empty one yields an empty list. Entries follow the
            // dictionary's key enumeration order.
            List<NAjmTaskExecParamFilter> result = new List<NAjmTaskExecParamFilter>();

            filterList.Keys.ToList().ForEach(filterKey => {
                result.Add(new NAjmTaskExecParamFilter(filterKey, filterList[filterKey]));
            });
            
            return result;
        }

        [DataMember]
        public String Key
        {
            get { return fKey; }
            set { fKey = value; }
        }

        [DataMember]
        public Object Value
        {
            get { return fValue; }
            set { fValue = value; }
        }

        /// <summary>
        /// Values are compared by their string form under the current culture, so 1 and "1" match.
        /// </summary>
        public bool Equals(NAjmTaskExecParamFilter x, NAjmTaskExecParamFilter y) {
            return x.Key == y.Key && Convert.ToString(x.Value) == Convert.ToString(y.Value);
        }

        /// <summary>
        /// Only Key feeds the hash, which stays consistent with Equals because equal filters share
        /// a key. A null Key throws here.
        /// </summary>
        public int GetHashCode(NAjmTaskExecParamFilter obj) {
            return obj.Key.GetHashCode();
        }

        public bool Equals(NAjmTaskExecParamFilter other) {
            return Key == other.Key && Convert.ToString(Value) == Convert.ToString(other.Value);
        }
    }
}
