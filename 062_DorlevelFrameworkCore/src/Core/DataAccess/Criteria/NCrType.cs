using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    [DataContract(Name = "NCrType")]
    [Serializable]
    public enum NCrType
    {
        [EnumMember]
        IsLessThan = 0, 
        [EnumMember]
        IsLessThanOrEqualTo = 1,
        [EnumMember]
        IsEqualTo = 2,
        [EnumMember]
        IsNotEqualTo = 3,
        [EnumMember]
        IsGreaterThanOrEqualTo = 4,
        [EnumMember]
        IsGreaterThan = 5,
        [EnumMember]
        StartsWith = 6,
        [EnumMember]
        EndsWith = 7,
        [EnumMember]
        Contains = 8,
        [EnumMember]
        IsContainedIn = 9,

        [EnumMember]
        IsNull = 100,
        [EnumMember]
        IsNotNull = 101,
        [EnumMember]
        IsInsensitiveLike =  102
    }
}
