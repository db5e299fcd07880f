namespace Dorlevel.Framework.AJM.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType entry lets a Dictionary&lt;string, object&gt; travel where the declared type
    /// is object, for example nested inside ExecutionParams. Other value types placed there must
    /// also be known to the serializer.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Dictionary<string, object>))]
    [Serializable]
    public class NAjmTaskInfo : INAjmTaskInfo
    {
        private String fAsmQualifiedBaseTypeName = "";
        private String fAsmQualifiedTypeName = "";
        private Dictionary<string, object> fExecutionParams = null;
        private Boolean fRequiresDBConnection = false;
        private Int32 fUserID;

        /// <summary>
        /// The constructor guarantees a non-null ExecutionParams, but deserialization bypasses it,
        /// so a payload without that member leaves it null.
        /// </summary>
        public NAjmTaskInfo()
        {
            AsmQualifiedBaseTypeName = "";
            AsmQualifiedTypeName = "";
            ExecutionParams = new Dictionary<string, object>();
            RequiresDBConnection = false;
            UserID = 0;
        }

        [DataMember]
        public virtual String AsmQualifiedBaseTypeName
        { 
            get { return fAsmQualifiedBaseTypeName; }
            set { fAsmQualifiedBaseTypeName = value; }
        }

        [DataMember]
        public virtual String AsmQualifiedTypeName
        { 
            get { return fAsmQualifiedTypeName; }
            set { fAsmQualifiedTypeName = value; }
        }

        [DataMember]
        public virtual Dictionary<string, object> ExecutionParams
        {
            get { return fExecutionParams; }
            set { fExecutionParams = value; }
        }

        [DataMember]
        public Boolean RequiresDBConnection
        {
            get { return fRequiresDBConnection; }
            set { fRequiresDBConnection = value; }
        }

        [DataMember]
        public Int32 UserID
        {
            get { return fUserID; }
            set { fUserID = value; }
        }
    }
}
