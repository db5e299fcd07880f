using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    /// <summary>
    /// The argument holds both the directory and the file name in one string. The result is
    /// returned by value as an NTypeData.
    /// </summary>
    public interface INTypeDataRegister
    {
        NTypeData DoRegisterAssembly(String asmPathAndName);
    }
}
