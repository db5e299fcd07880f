using System;
using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.NetFlow.Service.Contracts.Attributes;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Execution
{
    public static class NAjmExecuteHelper
    {
        public static class SQL
        {
            /// <summary>
            /// WF_SqlContent and WF_SqlUsedVars are both required. The used-var list is a JSON
            /// array of names, and each name must be a key in GlbVars.
            /// </summary>
            public static void ExecuteCommand(NPersister nPersister, NReadOnlyDictionary<string, object> taskParams)
            {
                if (!taskParams.ContainsKey(WFConstants.WF_SqlContent))
                    throw new Exception($"{taskParams["WFID"]} ID li akış için SQL cümlesi bulunamadı");

                // The command is disposed when this block ends, including on failure.
                using (var dbc = nPersister.CreateDbCommand())
                {
                    dbc.CommandText = Convert.ToString(taskParams[WFConstants.WF_SqlContent]);

                    var sqlUsedVars = NSerializer.JSON.Deserialize<List<string>>(Convert.ToString(taskParams[WFConstants.WF_SqlUsedVars]));
                    var globalVars = taskParams.ContainsKey("GlbVars") ? (Dictionary<string, object>)taskParams["GlbVars"] : null;

                    if (!sqlUsedVars.IsEmpty())
                        sqlUsedVars.ForEach(k => {
                            var paramVal = globalVars[k];
                            // A null value, or a type with no DB mapping, is bound without an
                            // explicit DB type.
                            var paramType = paramVal.Assigned() ? NQSBaseAttribute.FromAcceptableTypeToDBType(paramVal.GetType()) : null;
                            if (paramType.Assigned())
                            {
                                dbc.AddParameter(k, paramVal, paramType.Value);
                                return;
                            }
                            dbc.AddParameter(k, paramVal);
                        });

                    //hem execute-non-query hem de excute-reader
                    if (dbc.CommandText.StartsWith("select ", StringComparison.InvariantCultureIgnoreCase))
                        dbc.ExecuteReader();
                    else
                    {
                        // Only text starting with "select " (any case) skips this branch.
                        // Everything else runs as non-query and is committed on this persister.
                        dbc.ExecuteNonQuery();
                        nPersister.Commit();
                    }
                }
            }
        }
    }
}
