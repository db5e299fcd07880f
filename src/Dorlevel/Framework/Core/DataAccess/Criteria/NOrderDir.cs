/*
 * Gives the sort direction of a criterion; Asc, ASC and Desc are unmarked aliases equal to
 * Ascending (0) or Descending (1).
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    [DataContract(Name = "NOrderDir")]
    [Serializable]
    public enum NOrderDir
    {
        [EnumMember]
        Ascending = 0,
        
        [EnumMember]
        Descending = 1,

        // Sonraki sürümlerin adları
        Asc = Ascending,
        ASC = Ascending,
        Desc = Descending
    }
}
