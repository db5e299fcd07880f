/*
 * Wraps a SqlDataReader behind IDataReader, forwarding navigation, metadata and typed getters
 * straight to it. The value-returning paths (GetString, GetValue, GetValues and both indexers)
 * send their results through PostProcessValue, which converts strings read from varchar columns
 * with TurkishConvertor. Getters such as GetChars, GetBytes and GetData return raw provider
 * output, so callers see converted text only through the listed paths.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.Framework.Persister.Database.Ado.Sql
{
  public class NSqlDataReader : IDataReader
  {
    /// <summary>
    /// Every member reads through this reader, so closing or disposing the wrapper closes or
    /// disposes the underlying reader too.
    /// </summary>
    private SqlDataReader _realDataReader;

    public NSqlDataReader(SqlDataReader reader)
    {
      _realDataReader = reader;
    }

    #region IDataReader Members

    public void Close()
    {
      _realDataReader.Close();
    }

    public int Depth
    {
      get { return _realDataReader.Depth; }
    }

    public DataTable GetSchemaTable()
    {
      return _realDataReader.GetSchemaTable();
    }

    public bool IsClosed
    {
      get { return _realDataReader.IsClosed; }
    }

    public bool NextResult()
    {
      return _realDataReader.NextResult();
    }

    public bool Read()
    {
      return _realDataReader.Read();
    }

    public int RecordsAffected
    {
      get { return _realDataReader.RecordsAffected; }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      _realDataReader.Dispose();
    }

    #endregion

    #region IDataRecord Members

    public int FieldCount
    {
      get { return _realDataReader.FieldCount; }
    }

    public bool GetBoolean(int i)
    {
      return _realDataReader.GetBoolean(i);
    }

    public byte GetByte(int i)
    {
      return _realDataReader.GetByte(i);
    }

    public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
    {
      return _realDataReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
    }

    public char GetChar(int i)
    {
      return _realDataReader.GetChar(i);
    }

    public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
    {
      return _realDataReader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
    }

    public IDataReader GetData(int i)
    {
      // The nested reader comes back unwrapped, so strings read from it skip the varchar
      // conversion.
      return ((IDataRecord)_realDataReader).GetData(i);
    }

    public string GetDataTypeName(int i)
    {
      return _realDataReader.GetDataTypeName(i);
    }

    public DateTime GetDateTime(int i)
    {
      return _realDataReader.GetDateTime(i);
    }

    public decimal GetDecimal(int i)
    {
      return _realDataReader.GetDecimal(i);
    }

    public double GetDouble(int i)
    {
      return _realDataReader.GetDouble(i);
    }

    public Type GetFieldType(int i)
    {
      return _realDataReader.GetFieldType(i);
    }

    public float GetFloat(int i)
    {
      return _realDataReader.GetFloat(i);
    }

    public Guid GetGuid(int i)
    {
      return _realDataReader.GetGuid(i);
    }

    public short GetInt16(int i)
    {
      return _realDataReader.GetInt16(i);
    }

    public int GetInt32(int i)
    {
      return _realDataReader.GetInt32(i);
    }

    public long GetInt64(int i)
    {
      return _realDataReader.GetInt64(i);
    }

    public string GetName(int i)
    {
      return _realDataReader.GetName(i);
    }

    public int GetOrdinal(string name)
    {
      return _realDataReader.GetOrdinal(name);
    }

    public string GetString(int i)
    {
      // Casting back to string relies on the converter returning a string; for a non-varchar
      // column GetString's own value is returned unchanged.
      return (string)PostProcessValue(i, _realDataReader.GetString(i));
    }

    public object GetValue(int i)
    {
      return PostProcessValue(i, _realDataReader.GetValue(i));
    }

    public int GetValues(object[] values)
    {
      // SqlDataReader fills at most min(values.Length, FieldCount) slots and returns that count,
      // so the loop converts only filled entries; with a 3-slot array over 5 columns, only indices
      // 0 to 2 are processed.
      int count = _realDataReader.GetValues(values);
      for (int i = 0; i < count; i++)
      {
        values[i] = PostProcessValue(i, values[i]);
      }

      return count;
    }

    public bool IsDBNull(int i)
    {
      return _realDataReader.IsDBNull(i);
    }

    public object this[string name]
    {
      // The name is turned into an ordinal because the varchar check in PostProcessValue needs a
      // column index; an unknown name throws from GetOrdinal before any value is read.
      get { return PostProcessValue(_realDataReader.GetOrdinal(name), _realDataReader[name]); }
    }

    public object this[int i]
    {
      get { return PostProcessValue(i, _realDataReader[i]); }
    }

    #endregion

    // varchar values come back as NSqlCommand stored them, converted from Turkish (PreProcessParameters): converted back here
    private object PostProcessValue(int i, object value)
    {
      // Only the exact type name varchar qualifies, so nvarchar, char or text strings pass through
      // unchanged, and DBNull fails the string test so null columns are never converted.
      if ((value is string) && (_realDataReader.GetDataTypeName(i) == "varchar"))
      {
        return TurkishConvertor.ConvertToTurkish((string)value);
      }

      return value;
    }
  }

}
