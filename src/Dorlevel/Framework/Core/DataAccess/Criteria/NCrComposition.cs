using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// Explicit values keep binary-serialized data stable if the members are reordered.
    /// </summary>
    [DataContract(Name = "NCrComposition")]
    [Serializable]
    public enum NCrComposition
    {
        [EnumMember]
        And = 0, 
        [EnumMember]
        Or = 1, 
    }
}
