using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Workflow.Catalogs
{
    public static class NWorkflow
    {
        /// <summary>
        /// Workflow ID tanımı
        /// </summary>
        public const String InstanceID = "WFID";

        /// <summary>
        /// Activity Hash tanımı
        /// </summary>
        public const String ActivityHash = "AH";

        /// <summary>
        /// Workflow exec ID tanımı
        /// </summary>
        public const String ExecutionID = "WFExecID";

        /// <summary>
        /// Workflow Storage ID tanımı
        /// </summary>
        public const String StorageID = "WFSTID";

        /// <summary>
        /// Global Variable tanımı
        /// </summary>
        public const String GlobalVars = "GlbVars";
        
        /// <summary>
        /// Activity max wait retry count
        /// </summary>
        public const String AjmMaxResumeRetry = "AJMMaxResumeRetry";

        /// <summary>
        /// Workflow Onay işlemi
        /// </summary>
        public const String WFApprovalStatus = "WFApprovalStatus";
        
        public static class Url
        {
            public const String CustomerCode = "CustomerCode";
            public const String StockCode = "StockCode";
            public const String BankID = "BankId";

            private static List<String> Variables = new List<String>();
            /// <summary>
            /// This runs before the first use of Url. Constants whose values differ only by case
            /// are rejected, which surfaces as TypeInitializationException.
            /// </summary>
            static Url()
            {
                // Only const fields are examined, so the Variables list itself is excluded.
                var duplicate = typeof(NWorkflow.Url).GetFields()
                                            .Where(info => info.IsLiteral)
                                            .GroupBy(info => info.GetValue(null).ToString().ToLowerInvariant())
                                            .Where(info => info.Count() > 1)
                                            .Select(info => info.Key);

                if (duplicate.Count() > 0)
                {
                    String ex = String.Format("'{0}' tipi için eklenen '{1}' sabit(ler)i birden fazla tanımlanmış. Lütfen '{0}' tip tanımlamasını kontrol ediniz.",
                        typeof(NWorkflow.Url).Name,
                        String.Join(",", duplicate.ToArray()));
                    throw new Exception(ex);
                }

                Variables.AddRange(typeof(NWorkflow.Url).GetFields()
                                                        .Where(info => info.IsLiteral)
                                                        .Select(i => Convert.ToString(i.GetValue(null)))
                );
            }

            public static bool IsValid(String value)
            {
                // This lookup is case-sensitive. "BankId" is valid but "bankid" is not, even
                // though the duplicate check ignores case.
                return Variables.IndexOf(value) > -1;
            }
        }
    }
}
