using System;
using System.Data;
using System.Data.SqlClient;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.Framework.Persister.Database.Ado.Sql
{
  /// <summary>
  /// Wraps a SqlCommand and maps the values of VarChar parameters through TurkishConvertor around
  /// each execution.
  /// </summary>
  public class NSqlCommand : IDbCommand
  {
    private SqlCommand _realCommand;

    public NSqlCommand()
    {
      _realCommand = new SqlCommand();
    }

    #region IDbCommand Members

    public void Cancel()
    {
      _realCommand.Cancel();
    }

    public string CommandText
    {
      get { return _realCommand.CommandText; }
      set { _realCommand.CommandText = value;
      }
    }

    public int CommandTimeout
    {
      get { return _realCommand.CommandTimeout; }
      set { _realCommand.CommandTimeout = value; }
    }

    public CommandType CommandType
    {
      get { return _realCommand.CommandType; }
      set { _realCommand.CommandType = value; }
    }

    /// <summary>
    /// A value that is not a SqlConnection fails the cast with InvalidCastException; null passes
    /// through.
    /// </summary>
    public IDbConnection Connection
    {
      get { return _realCommand.Connection; }
      set { _realCommand.Connection = (SqlConnection)value; }
    }

    /// <summary>
    /// Returns a plain SqlParameter, not an NSqlParameter, so no conversion happens when its Value
    /// is set.
    /// </summary>
    public IDbDataParameter CreateParameter()
    {
      return new SqlParameter();
    }    

    /// <summary>
    /// Values are converted from Turkish just before the call and back just after, so output
    /// parameters also come back converted.
    /// </summary>
    public int ExecuteNonQuery()
    {
      this.PreProcessParameters();
      int affectedRows = _realCommand.ExecuteNonQuery();
      this.PostProcessParameters();
      
      return affectedRows;
    }
    
    /// <summary>
    /// Parameters are post-processed while the returned reader is still open; values set by the
    /// server after the reader closes are not converted back.
    /// </summary>
    public IDataReader ExecuteReader(CommandBehavior behavior)
    {
      this.PreProcessParameters();
      NSqlDataReader reader = new NSqlDataReader(_realCommand.ExecuteReader(behavior));
      this.PostProcessParameters();

      return reader;
    }

    public IDataReader ExecuteReader()
    {
      this.PreProcessParameters();
      NSqlDataReader reader = new NSqlDataReader(_realCommand.ExecuteReader());
      this.PostProcessParameters();

      return reader;
    }

    public object ExecuteScalar()
    {
      this.PreProcessParameters();
      object result = _realCommand.ExecuteScalar();
      this.PostProcessParameters();

      return result;
    }

    /// <summary>
    /// This is the SqlCommand's own collection, so the processing below sees every parameter added
    /// here.
    /// </summary>
    public IDataParameterCollection Parameters
    {
      get { return _realCommand.Parameters; }
    }

    public void Prepare()
    {
      _realCommand.Prepare();
    }

    public IDbTransaction Transaction
    {
      get { return _realCommand.Transaction; }
      // A value that is not a SqlTransaction fails the cast; null clears the transaction.
      set { _realCommand.Transaction = (SqlTransaction)value; }
    }

    public UpdateRowSource UpdatedRowSource
    {
      get { return _realCommand.UpdatedRowSource; }
      set { _realCommand.UpdatedRowSource = value; }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      _realCommand.Dispose();
    }

    #endregion

    /// <summary>
    /// Only VarChar parameters with a real value are touched; null and DBNull pass unchanged. A
    /// non-string value on a VarChar parameter fails the string cast.
    /// </summary>
    private void PreProcessParameters()
    {
      foreach (SqlParameter parameter in _realCommand.Parameters)
      {
        if ((parameter.SqlDbType == SqlDbType.VarChar) && (parameter.Value != null) && !(parameter.Value is DBNull))
        {
          parameter.Value = TurkishConvertor.ConvertFromTurkish((string)parameter.Value);                    
        }
      }
    }

    /// <summary>
    /// Mirror of PreProcessParameters, with the same filter, run after execution.
    /// </summary>
    private void PostProcessParameters()
    {
      foreach (SqlParameter parameter in _realCommand.Parameters)
      {
        if ((parameter.SqlDbType == SqlDbType.VarChar) && (parameter.Value != null) && !(parameter.Value is DBNull))
        {
          parameter.Value = TurkishConvertor.ConvertToTurkish((string)parameter.Value);
        }
      }
    }
  }
}
