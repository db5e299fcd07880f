using Dorlevel.NetFlow.Service.Contracts.Attributes;
using Dorlevel.NetFlow.Service.Contracts.Types;
using System;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    /// <summary>
    /// A class may list several of these, and each one is checked on its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class NAllowedProcessAttribute : Attribute
    {
        public NAllowedProcessAttribute(AllowedProcess ap)
        {
            Process = ap;
        }

        public AllowedProcess Process
        {
            get;
            private set;
        }

        /// <summary>
        /// Sequence workflows are allowed only with IIS and flowcharts only with WFService. Any
        /// other workflow type is never allowed.
        /// </summary>
        public bool IsAllowed(NWorkFlowType wfType)
        {
            switch (wfType)
            {
                case NWorkFlowType.Sequence:
                    return Process == AllowedProcess.IIS;
                case NWorkFlowType.FlowChart:
                    return Process == AllowedProcess.WFService;
                default:
                    return false;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class NApprovableAttribute : Attribute
    { }
}
