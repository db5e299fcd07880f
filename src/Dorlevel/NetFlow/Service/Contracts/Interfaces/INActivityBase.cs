using Dorlevel.NetFlow.Service.Contracts.Types;
using System;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Public base shared by all the activity contracts.
    /// </summary>
    public interface INActivityBase
    {
        String Id { get; }
        String GetCategory();
        String GetDisplayName();
        String GetDescription();
        String GetTypeName();
        bool IsUpToDate { get; set; }

        Object GetActivity();
        /// <summary>
        /// T is constrained to reference types.
        /// </summary>
        T GetActivity<T>() where T : class;

    }
}
