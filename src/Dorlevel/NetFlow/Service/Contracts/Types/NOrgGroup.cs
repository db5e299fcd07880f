using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Values are implicit (Parent = 0, Sibling = 1). Reordering them changes serialized numbers.
    /// </summary>
    [Serializable]
    public enum NOrgHierarchySelectType
    {
        Parent,
        Sibling
    }
}
