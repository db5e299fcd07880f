using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Dorlevel.Framework.Persister.Exceptions;

namespace Dorlevel.Framework.Persister.Database.Ado.Sql
{
  /// <summary>
  /// Holds only NSqlParameter items; every write path goes through ValidateParameter, so null or
  /// any other type throws PersisterException.
  /// </summary>
  public class NSqlParameterCollection : IDataParameterCollection
  {
    private List<NSqlParameter> _innerCollection;

    public NSqlParameterCollection()
    {
      _innerCollection = new List<NSqlParameter>();
    }

    #region IDataParameterCollection Members

    public bool Contains(string parameterName)
    {
      return (this.IndexOf(parameterName) >= 0);
    }

    public int IndexOf(string parameterName)
    {
      return NSqlParameterCollection.IndexOf(_innerCollection, parameterName);
    }

    public void RemoveAt(string parameterName)
    {
      int indexOf = NSqlParameterCollection.IndexOf(_innerCollection, parameterName);

      if (indexOf >= 0)
      {
        _innerCollection.RemoveAt(indexOf);
      }
    }

    /// <summary>
    /// Reading a missing name returns null, but assigning to a missing name throws; the setter
    /// never adds a new entry.
    /// </summary>
    public object this[string parameterName]
    {
      get
      {
        int indexOf = NSqlParameterCollection.IndexOf(_innerCollection, parameterName);
        if (indexOf < 0)
        {
          return null;
        }

        return _innerCollection[indexOf];
      }
      set
      {
        ValidateParameter(value);

        int indexOf = NSqlParameterCollection.IndexOf(_innerCollection, parameterName);
        if (indexOf < 0)
        {
          throw new PersisterException("Invalid parameter");
        }

        _innerCollection[indexOf] = (NSqlParameter)value;
      }
    }

    #endregion

    #region IList Members

    /// <summary>
    /// Duplicate names are not rejected, but every name lookup finds only the first match.
    /// </summary>
    public int Add(object value)
    {
      ValidateParameter(value);

      _innerCollection.Add((NSqlParameter)value);
      return _innerCollection.Count - 1;
    }

    public void Clear()
    {
      _innerCollection.Clear();
    }

    /// <summary>
    /// Membership is decided by name, not by reference, so a different object with a matching name
    /// counts as contained.
    /// </summary>
    public bool Contains(object value)
    {
      ValidateParameter(value);
      NSqlParameter v = (NSqlParameter)value;

      return this.Contains(v.ParameterName);
    }

    public int IndexOf(object value)
    {
      ValidateParameter(value);
      NSqlParameter v = (NSqlParameter)value;

      return this.IndexOf(v.ParameterName);
    }

    public void Insert(int index, object value)
    {
      ValidateParameter(value);
      NSqlParameter v = (NSqlParameter)value;

      _innerCollection.Insert(index, v);
    }

    public bool IsFixedSize
    {
      get { return ((IList)_innerCollection).IsFixedSize; }
    }

    public bool IsReadOnly
    {
      get { return ((IList)_innerCollection).IsReadOnly; }
    }

    /// <summary>
    /// Removes the first parameter with a matching name, which may not be the instance passed in.
    /// </summary>
    public void Remove(object value)
    {
      ValidateParameter(value);
      NSqlParameter v = (NSqlParameter)value;

      int indexOf = NSqlParameterCollection.IndexOf(_innerCollection, v.ParameterName);

      if (indexOf >= 0)
      {
        _innerCollection.RemoveAt(indexOf);
      }
    }

    public void RemoveAt(int index)
    {
      _innerCollection.RemoveAt(index);
    }

    public object this[int index]
    {
      get
      {
        return _innerCollection[index];
      }
      set
      {
        ValidateParameter(value);
        _innerCollection[index] = (NSqlParameter)value;
      }
    }

    #endregion

    #region ICollection Members

    /// <summary>
    /// The target must be an NSqlParameter[]; any other array type fails the cast.
    /// </summary>
    public void CopyTo(Array array, int index)
    {
      _innerCollection.CopyTo((NSqlParameter[])array, index);
    }

    public int Count
    {
      get { return _innerCollection.Count; }
    }

    public bool IsSynchronized
    {
      get { return ((ICollection)_innerCollection).IsSynchronized; }
    }

    public object SyncRoot
    {
      get { return ((ICollection)_innerCollection).SyncRoot; }
    }

    #endregion

    #region IEnumerable Members

    public IEnumerator GetEnumerator()
    {
      return _innerCollection.GetEnumerator();
    }

    #endregion

    /// <summary>
    /// Returns the inner SqlParameter objects themselves, holding already-converted string values.
    /// </summary>
    public SqlParameter[] ToSqlParameterArray()
    {
      return _innerCollection.Select(p => p.SqlParameter).ToArray();
    }

    private static int IndexOf(IList<NSqlParameter> parameters, string parameterName)
    {
      for (int i = 0; i < parameters.Count; i++)
      {
        if (parameters[i].ParameterName == parameterName || String.Compare(parameters[i].ParameterName, parameterName, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth) == 0)
        {
          return i;
        }
      }

      return -1;
    }

    private static void ValidateParameter(object value)
    {
      if (!(value is NSqlParameter))
      {
        throw new PersisterException("NSqlParameter expected");
      }
    }

  }
}
