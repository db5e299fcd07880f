using System;
using System.Runtime.Serialization;

namespace Dorlevel.Reporting.Engine.RDL.Common
{
    [DataContract()]
    public class RCDataParameter
    {
        /// <summary>
        /// The data contract serializes these private fields, so their names are the serialized
        /// member names.
        /// </summary>
        [DataMember()]
        private string fParamName;

        [DataMember()]
        private object fValue;

        /// <summary>
        /// Leaves both fields null until they are set.
        /// </summary>
        public RCDataParameter()
        {
        }

        public RCDataParameter(string aParameterName, object value)
        {
            fParamName = aParameterName;
            this.Value = value;
        }
        
        public string ParameterName
        {
            get 
            {
                return fParamName;
            }
            set
            {
                fParamName = value;
            }
        }

        public Object Value
        {
            get
            {
                return fValue;
            }
            set
            {
                fValue = value;
            }
        }
    }
}
