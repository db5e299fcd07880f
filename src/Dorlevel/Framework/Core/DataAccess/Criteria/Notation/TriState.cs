using System;

namespace Dorlevel.Framework.Core.DataAccess.Criteria.Notation
{
    /// <summary>
    /// A flag given to the keyword and criteria queries as a number: (int)TriState.True = 1
    /// </summary>
    [Serializable]
    public enum TriState
    {
        False = 0,
        True = 1
    }
}
