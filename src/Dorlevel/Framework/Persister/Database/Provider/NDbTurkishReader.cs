/*
 * Wraps a provider data reader and converts text on the way out with ConvertToTurkish, the
 * counterpart of the ConvertFromTurkish step NDbCommand applies before executing. Navigation,
 * schema and non-text getters pass straight through. String and char results from GetChar,
 * GetChars, GetString, GetValue, GetValues and both indexers are converted. Nested readers from
 * GetData are wrapped again so their text is converted too. Closing or disposing this wrapper
 * closes or disposes the inner reader.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using System;
using System.Data;
using System.Data.Common;
namespace Dorlevel.Framework.Persister.Database.Provider
{
    public class NDbTurkishReader : IDataReader
    {
        /// <summary>
        /// This is the underlying reader. Every member delegates to it, so the wrapper holds no
        /// cursor state of its own.
        /// </summary>
        IDataReader _adoReader;
        /// <summary>
        /// The constructor is internal; NDbCommand creates this wrapper when
        /// NEnvironment.UseInternalTurkishConverter is on.
        /// </summary>
        internal NDbTurkishReader(IDataReader reader)
        {
            _adoReader = reader;
        }

        #region IDataReader Members

        public void Close()
        {
            _adoReader.Close();
        }

        public int Depth
        {
            get { return _adoReader.Depth; }
        }

        public DataTable GetSchemaTable()
        {
            return _adoReader.GetSchemaTable();
        }

        public bool IsClosed
        {
            get { return _adoReader.IsClosed; }
        }

        public bool NextResult()
        {
            return _adoReader.NextResult();
        }

        public bool Read()
        {
            return _adoReader.Read();
        }

        public int RecordsAffected
        {
            get { return _adoReader.RecordsAffected; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {   
            _adoReader.Dispose();
        }

        #endregion

        #region IDataRecord Members

        public int FieldCount
        {
            get { return _adoReader.FieldCount; }
        }

        public bool GetBoolean(int i)
        {
            return _adoReader.GetBoolean(i);
        }

        public byte GetByte(int i)
        {
            return _adoReader.GetByte(i);
        }

        /// <summary>
        /// Binary data is returned unchanged; only character data is converted.
        /// </summary>
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return _adoReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        public char GetChar(int i)
        {
            return _adoReader.GetChar(i).ConvertToTurkish();
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            // ret is the number of characters copied, so only buffer[bufferoffset] through
            // buffer[bufferoffset + ret - 1] are converted. For example, bufferoffset 4 and ret 3
            // converts indexes 4, 5 and 6. A null buffer is a length query, so the loop is
            // skipped.
            long ret = _adoReader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
            for (int j = bufferoffset; buffer != null && j < bufferoffset + ret; j++)
            {
                buffer[j] = buffer[j].ConvertToTurkish();
            }
            return ret;
        }

        public IDataReader GetData(int i)
        {
            return new NDbTurkishReader(_adoReader.GetData(i));
        }

        public string GetDataTypeName(int i)
        {
            return _adoReader.GetDataTypeName(i);
        }

        public DateTime GetDateTime(int i)
        {
            return _adoReader.GetDateTime(i);
        }

        public decimal GetDecimal(int i)
        {
            return _adoReader.GetDecimal(i);
        }

        public double GetDouble(int i)
        {
            return _adoReader.GetDouble(i);
        }

        public Type GetFieldType(int i)
        {
            return _adoReader.GetFieldType(i);
        }

        public float GetFloat(int i)
        {
            return _adoReader.GetFloat(i);
        }

        public Guid GetGuid(int i)
        {
            return _adoReader.GetGuid(i);
        }

        public short GetInt16(int i)
        {
            return _adoReader.GetInt16(i);
        }

        public int GetInt32(int i)
        {
            return _adoReader.GetInt32(i);
        }

        public long GetInt64(int i)
        {
            return _adoReader.GetInt64(i);
        }

        public string GetName(int i)
        {
            return _adoReader.GetName(i);
        }

        public int GetOrdinal(string name)
        {
            return _adoReader.GetOrdinal(name);
        }

        public string GetString(int i)
        {
            var val = _adoReader.GetString(i);
            // Conversion runs only when Assigned() is true for the value; otherwise the string
            // comes back exactly as read.
            if (val.Assigned())
            {
                return val.ConvertToTurkish();
            }
            return val;
        }

        public object GetValue(int i)
        {
            object val = _adoReader.GetValue(i);
            // Only string values are converted. DBNull, numbers and dates pass through, and a char
            // boxed as object is not converted here, unlike in GetChar.
            if (val is string)
            {
                return ((string)val).ConvertToTurkish();
            }
            return val;
        }

        public int GetValues(object[] values)
        {
            int ret = _adoReader.GetValues(values);
            // Scans the whole values array, not just the ret entries that were filled, so any
            // string already sitting in the unused tail is converted too.
            for (int i = 0; i < values.Length; i++)
            {
                object val = values[i];
                if (val is string)
                {
                    values[i]= ((string)val).ConvertToTurkish();
                }
            }
            return ret;
        }

        public bool IsDBNull(int i)
        {
            return _adoReader.IsDBNull(i);
        }

        public object this[string name]
        {
            get 
            {
                // Follows the same rule as GetValue: only string values are converted.
                var val = _adoReader[name];
                if (val is string)
                {
                    return ((string)val).ConvertToTurkish();
                }
                return val;
            }
        }

        public object this[int i]
        {
            get 
            {
                var val = _adoReader[i];
                if (val is string)
                {
                    return ((string)val).ConvertToTurkish();
                }
                return val;
            }
        }
        #endregion
    }
}
