using System;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// A flag column's values as criteria compare them: new NCriteria("Active", NCrType.Equal, (int)NBoolean.True)
    /// </summary>
    [Serializable]
    public enum NBoolean
    {
        False = 0,
        True = 1
    }
}
