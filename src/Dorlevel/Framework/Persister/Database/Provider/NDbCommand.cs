/*
 * Wraps a provider command from NDbFactory, so callers get the IDbCommand contract plus chained
 * AddParameter helpers and typed scalar and parameter reads. Every command starts with
 * NEnvironment.CommandTimeout, and CommandText passes through NDbUtil.PrepareCommandText when it
 * is assigned. When NEnvironment.UseInternalTurkishConverter is on, each execute call first
 * rewrites the command text and any string or char parameter values with ConvertFromTurkish.
 * Readers are then wrapped in NDbTurkishReader so returned text is converted back with
 * ConvertToTurkish.
 */
using System;
using System.Data;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    public sealed class NDbCommand : IDbCommand
    {
        private readonly IDbCommand _adoCommand;
        public string CommandText
        {
            get { return _adoCommand.CommandText; }
            // Only the setter rewrites the text; the getter returns the stored text, which has
            // already been prepared.
            set { _adoCommand.CommandText = NDbUtil.PrepareCommandText(value); }
        }

        public int CommandTimeout
        {
            get { return _adoCommand.CommandTimeout; }
            set { _adoCommand.CommandTimeout = value; }
        }

        public CommandType CommandType
        {
            get { return _adoCommand.CommandType; }
            set { _adoCommand.CommandType = value; }
        }

        public IDbConnection Connection
        {
            get { return _adoCommand.Connection; }
            set { _adoCommand.Connection = value; }
        }

        public IDbTransaction Transaction
        {
            get { return _adoCommand.Transaction; }
            set { _adoCommand.Transaction = value; }
        }

        internal System.Data.Common.DbCommand AdoCommand
        {
            // This is a hard cast: it throws InvalidCastException if the wrapped command is not a
            // DbCommand.
            get { return (System.Data.Common.DbCommand)_adoCommand; }
        }

        /// <summary>
        /// NDbFactory.Initialize must have run first, because GetDbCommand reads the factory that
        /// it sets.
        /// </summary>
        public NDbCommand()
        {
            _adoCommand = NDbFactory.GetDbCommand();
			_adoCommand.CommandTimeout = NEnvironment.CommandTimeout;
        }

        /// <summary>
        /// Wraps an existing command and overwrites whatever timeout it already had.
        /// </summary>
        internal NDbCommand(IDbCommand command)
        {
            _adoCommand = command;
			_adoCommand.CommandTimeout = NEnvironment.CommandTimeout;
        }

        /// <summary>
        /// Returns this so several AddParameter calls can be chained on one command.
        /// </summary>
        public NDbCommand AddParameter(IDataParameter parameter)
        {
            _adoCommand.Parameters.Add(parameter);
            return this;
        }

        public NDbCommand AddParameter(string name, object value)
        {
            return AddParameter(name, value, ParameterDirection.Input);
        }

        public NDbCommand AddParameter(string name, object value, DbType type)
        {
            return AddParameter(name, value, type, ParameterDirection.Input);
        }

        /// <summary>
        /// The name goes through NDbUtil.GetParam before use; no DbType is set here, so the
        /// provider infers the type from the value.
        /// </summary>
        public NDbCommand AddParameter(string name, object value, ParameterDirection direction)
        {
            IDbDataParameter p = _adoCommand.CreateParameter();
            p.ParameterName = NDbUtil.GetParam(name);
            p.Value = value;
            p.Direction = direction;
            _adoCommand.Parameters.Add(p);
            return this;
        }

        public NDbCommand AddParameter(string name, object value, DbType type, ParameterDirection direction)
        {
            IDbDataParameter p = _adoCommand.CreateParameter();
            p.ParameterName = NDbUtil.GetParam(name);
            p.Value = value;
            p.DbType = type;
            p.Direction = direction;
            _adoCommand.Parameters.Add(p);
            return this;
        }

        public IDataReader ExecuteReader()
        {
            // Conversion must happen before execution so that the text and parameters sent to the
            // database are already converted.
            PrepareCommand();
            var reader = _adoCommand.ExecuteReader();
            if (NEnvironment.UseInternalTurkishConverter)
            {
                return new NDbTurkishReader(reader);
            }
            return reader;

        }

        public IDataReader ExecuteReader(CommandBehavior behavior)
        {
            PrepareCommand();
            var reader = _adoCommand.ExecuteReader(behavior);
            if (NEnvironment.UseInternalTurkishConverter)
            {
                return new NDbTurkishReader(reader);
            }
            return reader;
        }

        public int ExecuteNonQuery()
        {
            PrepareCommand();
            return _adoCommand.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            PrepareCommand();
            return _adoCommand.ExecuteScalar();
        }

        /// <summary>
        /// Null and DBNull both give default(T), for example 0 for int. Any other value goes
        /// through Convert.ChangeType, so a decimal 5 returned by the database comes back as int 5.
        /// </summary>
        public T ExecuteScalar<T>()
        {
            object ret = ExecuteScalar();
            if (ret != null && ret != DBNull.Value)
            {
                return (T)Convert.ChangeType(ret, typeof(T));
            }
            return default(T);
        }

        public object GetParameterValue(string parameterName)
        {
            // Looks the parameter up as ':' plus the given name, so 'id' is found only if the
            // parameter is stored as ':id'. A null lookup result throws "Parameter not exists".
            IDataParameter param = Parameters[":" + parameterName] as IDataParameter;
            if (param == null)
            {
                throw new Exception("Parameter not exists");
            }

            return param.Value;
        }

        public T GetParameterValue<T>(string parameterName)
        {
            // DBNull is not treated specially here, unlike in ExecuteScalar<T>.
            return (T)Convert.ChangeType(GetParameterValue(parameterName), typeof(T));
        }

        public void Cancel()
        {
            _adoCommand.Cancel();
        }

        public IDbDataParameter CreateParameter()
        {
            return _adoCommand.CreateParameter();
        }

        public IDataParameterCollection Parameters
        {
            get { return _adoCommand.Parameters; }
        }

        public void Prepare()
        {
            _adoCommand.Prepare();
        }

        public UpdateRowSource UpdatedRowSource
        {
            get { return _adoCommand.UpdatedRowSource; }
            set { _adoCommand.UpdatedRowSource = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            _adoCommand.Dispose();
        }

        #endregion

        private void PrepareCommand()
        {
            // Only string and char parameter values are converted; values of other types are left
            // as they are.
            if (NEnvironment.UseInternalTurkishConverter)
            {
                _adoCommand.CommandText = _adoCommand.CommandText.ConvertFromTurkish();
                foreach (IDbDataParameter param in _adoCommand.Parameters)
                {
                    if (param.Value is string)
                    {
                        param.Value = ((string)param.Value).ConvertFromTurkish();
                    }
                    else if (param.Value is char)
                    {
                        param.Value = ((char)param.Value).ConvertFromTurkish();
                    }

                }
            }
        }
    }
}
