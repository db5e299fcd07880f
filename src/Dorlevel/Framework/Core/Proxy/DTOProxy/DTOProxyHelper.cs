using System.Collections.Generic;
using Dorlevel.Framework.Persiter.Proxy;
using Dorlevel.Framework.Entity;
using System;
using NHibernate;
using NHibernate.Type;
using System.Runtime.CompilerServices;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Base;
using NHibernate.Engine;

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
  public static class DTOProxyHelper
  {
    /// <summary>
    /// Proxies derive from the real type, so its base type is returned.
    /// </summary>
    public static Type GetRealType(this Object obj)
    {
      if (!(obj is IDTOProxy))
        return obj.GetType();
      return obj.GetType().BaseType;
    }

    /// <summary>
    /// Builds an HQL bulk update. Parameters are bound by position: set values in changedFields
    /// order, then key values in keyFields order.
    /// </summary>
    public static int Update(Object obj, String[] changedFields, String[] keyFields, DBParameter[] parameters, ISession session)
    {
      List<String> updatedFields = new List<String>(changedFields);
      var parameterList = new List<DBParameter>(parameters);
      if (obj is IHaveStamp)
      {
        IHaveStamp haveStamp = obj as IHaveStamp;
        haveStamp.UpdateDate = DateTime.Now;
        haveStamp.UpdatedBy = "DORLEVEL";
        updatedFields.Add("UpdateDate");
        updatedFields.Add("UpdatedBy");

        // Stamp values go just before the key values, matching the two stamp columns appended to
        // the set list. Example: 3 parameters with 1 key field give pos 2, so the key value moves
        // to position 4.
        int pos = parameters.Length - keyFields.Length;
        parameterList.Insert(pos, new DBParameter(typeof(DateTime), haveStamp.UpdateDate.Value));
        pos++;
        parameterList.Insert(pos, new DBParameter(typeof(String), haveStamp.UpdatedBy));
      }
      if (OnPrepareUpdateCommandEventHandler != null)
      {
        var eventArgs = new ProxyUpdateEventArgs()
        {
          IdFields = new List<string>(keyFields),
          Parameters = parameterList,
          Session = session,
          UpdatedFields = updatedFields,
          Entity = obj
        };
        OnPrepareUpdateCommandEventHandler(eventArgs);
        // Handlers may replace the field lists and parameters, so they must keep parameter order
        // aligned with the set and where columns.
        keyFields = eventArgs.IdFields.ToArray();
        parameterList = eventArgs.Parameters;
        updatedFields = eventArgs.UpdatedFields;
      }

      for (int i = 0; i < keyFields.Length; i++)
      {
        keyFields[i] = "t." + keyFields[i] + "=?";
      }

      for (int i = 0; i < updatedFields.Count; i++)
      {
        updatedFields[i] = "t." + updatedFields[i] + "=?";
      }

      String queryString = String.Format("update {0} t set {1} where {2}",
          obj.GetType().FullName,
          String.Join(",", updatedFields.ToArray()),
          String.Join(" and ", keyFields));
      var query = session.CreateQuery(queryString);

      for (int i=0; i < parameterList.Count; i++)
      {
       var p = parameterList[i];
       SetParameter(query, i, p);
      }
      return query.ExecuteUpdate();
    }

    private static void SetParameter(IQuery query, int position, DBParameter parameter)
    {
      query.SetParameter(position, parameter.Value, TypeFactory.GetSerializableType(parameter.Type));
    }

    public static event OnPrepareUpdateCommandHandler OnPrepareUpdateCommandEventHandler;
  }
}
