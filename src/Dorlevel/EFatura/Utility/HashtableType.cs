using System;
using System.Collections;

namespace Dorlevel.EFatura.Utility
{
  /// <summary>
  /// Thin wrapper over a non-generic Hashtable. Reading a missing key returns null. The indexer
  /// setter adds or replaces, while Add throws on a duplicate key. Clone returns a shallow
  /// Hashtable copy, not a HashtableType.
  /// </summary>
  public class HashtableType
  {
    private Hashtable fHashtable;
    public HashtableType()
    {
      fHashtable = new Hashtable();
    }
    public object this[object key] 
    {
      get 
      { 
        return fHashtable[key]; 
      }
      set 
      {
        fHashtable[key] = value;
      }
    }
    public void Add(object key, object value) 
    {
      fHashtable.Add(key, value);
    }
    public void Clear() 
    {
      fHashtable.Clear();
    }
    public object Clone() 
    {
      return fHashtable.Clone();
    }
    public bool Contains(object key) 
    {
      return fHashtable.Contains(key);
    }
    public bool ContainsKey(object key) 
    {
      return fHashtable.ContainsKey(key);
    }
    public bool ContainsValue(object value) 
    {
      return fHashtable.ContainsValue(value);
    }
  }
}
