using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums.Graph
{
    public static class GraphProcessType
    {
        /// <summary>
        /// Maps each process type to a class name held as a string, so renaming that class does not
        /// update this entry.
        /// </summary>
        private static Dictionary<GraphProcessTypeEnum, String> _businessClasses;

        public static Dictionary<GraphProcessTypeEnum, String> BusineeClasses
        {
            get { return _businessClasses; }
        }

        static GraphProcessType()
        {
            _businessClasses = new Dictionary<GraphProcessTypeEnum, string>();
            // Approval is the only key, so indexing with any other value throws
            // KeyNotFoundException.
            _businessClasses.Add(GraphProcessTypeEnum.Approval, "Dorlevel.HR.Business.Mermaid.MermaidApprovalTemplateBuilder");
        }
    }
}
