using System.Data.SqlClient;
using System.Data;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.Framework.Persister.Database.Ado.Sql
{
  /// <summary>
  /// Wraps a SqlParameter and converts string values with TurkishConvertor in both directions,
  /// whatever the DbType.
  /// </summary>
  public class NSqlParameter : IDbDataParameter
  {
    private SqlParameter _realParam;

    public NSqlParameter()
    {
      _realParam = new SqlParameter();
    }

    /// <summary>
    /// Exposes the inner parameter, whose Value holds the converted form that is sent to the
    /// server.
    /// </summary>
    internal SqlParameter SqlParameter { get { return _realParam; } }

    #region IDbDataParameter Members

    public byte Precision
    {
      get { return _realParam.Precision; }
      set { _realParam.Precision = value; }
    }

    public byte Scale
    {
      get { return _realParam.Scale; }
      set { _realParam.Scale = value; }
    }

    public int Size
    {
      get { return _realParam.Size; }
      set { _realParam.Size = value; }
    }

    #endregion

    #region IDataParameter Members

    public DbType DbType
    {
      get { return _realParam.DbType; }
      set { _realParam.DbType = value; }
    }

    public ParameterDirection Direction
    {
      get { return _realParam.Direction; }
      set { _realParam.Direction = value; }
    }

    /// <summary>
    /// Read-only here because the interface only requires a getter.
    /// </summary>
    public bool IsNullable
    {
      get { return _realParam.IsNullable; }
    }

    public string ParameterName
    {
      get { return _realParam.ParameterName; }
      set { _realParam.ParameterName = value; }
    }

    public string SourceColumn
    {
      get { return _realParam.SourceColumn; }
      set { _realParam.SourceColumn = value; }
    }

    public DataRowVersion SourceVersion
    {
      get { return _realParam.SourceVersion; }
      set { _realParam.SourceVersion = value; }
    }

    /// <summary>
    /// The getter converts back every time it is read, so repeated reads do not alter the stored
    /// value. Null, DBNull and non-string values are neither converted nor checked.
    /// </summary>
    public object Value
    {
      get
      {
        if (_realParam.Value is string)
        {          
          return TurkishConvertor.ConvertToTurkish((string)_realParam.Value);
        }

        return _realParam.Value;
      }
      set
      {
        if (value is string)
        {
          _realParam.Value = TurkishConvertor.ConvertFromTurkish((string)value);
        }
        else
        {
          _realParam.Value = value;
        }       
      }
    }

    #endregion
  }

}
