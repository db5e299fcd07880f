using System.Collections;
using System.Runtime.Serialization;

namespace Dorlevel.Reporting.Engine.RDL.Common
{
    [DataContract()]
    public class RCDataParameterCollection
    {
        #region fields begin

        [DataMember()]
        private Hashtable fIndex = new Hashtable();

        #endregion fields end

        public RCDataParameter Find(string paramName)
        {
            // Returns null for an unknown name; a null name throws from Hashtable.
            return fIndex[paramName] as RCDataParameter;
        }

       

        #region Indexers begin

        public RCDataParameter this[string paramName]
        {
            get { return Find(paramName); }
        }

        #endregion Indexers end

        public void Add(RCDataParameter value)
        {
            // Keyed by name, so a later parameter with the same name replaces the earlier one.
            fIndex[value.ParameterName] = value;
        }

        public void Clear()
        {
            fIndex.Clear();
        }
    }
}
