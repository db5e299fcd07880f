using System;
using System.Collections.Generic;

namespace Dorlevel.NetFlow.Service.Contracts.Interfaces
{
    /// <summary>
    /// Internal because it has no access modifier. It extends INActivity directly.
    /// </summary>
    interface INSqlActivity : INActivity
    { 
        String SQL { get; set; }
        String Product { get; set; }
        List<String> UsedVariables { get; set; }
    }
}
