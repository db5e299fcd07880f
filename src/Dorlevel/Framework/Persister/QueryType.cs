using System;

namespace Dorlevel.Framework.Persister
{
    /// <summary>
    /// Members take values 0 to 4 in declared order, so reordering them changes serialized values.
    /// </summary>
    [System.Serializable]
    public enum QueryType
    {
        Hql,
        QueryOver,
        Criteria,
        MultiCriteria,
        MultiQuery
    }
}
