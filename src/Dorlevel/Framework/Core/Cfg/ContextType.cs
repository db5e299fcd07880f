using System;

namespace Dorlevel.Framework.Core.Cfg
{
    /// <summary>
    /// Single is member zero, so an unset ContextType field means Single.
    /// </summary>
    public enum ContextType
    {
        Single,
        ThreadStatic,

        Custom
    }
}
