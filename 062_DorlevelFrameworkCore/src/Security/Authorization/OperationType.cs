using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Security.Authorization
{
    [Flags]
    public enum OperationType
    {
        None = 0,
        List = 0x1,
        Insert = 0x10,
        Update = 0x100,
        Delete = 0x1000,
        All = 0x1111
    }

   
}
