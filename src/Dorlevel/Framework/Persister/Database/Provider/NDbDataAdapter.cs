using System;
using System.ComponentModel;
using System.Data;
using Dorlevel.Framework.Persister.Cfg;
using System.Linq;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    /// <summary>
    /// Wraps the provider's data adapter and exposes its select command as an NDbCommand. Dispose
    /// only disposes that command.
    /// </summary>
    public class NDbDataAdapter : IDisposable
    {
        private readonly IDbDataAdapter _dataAdapter;
        private readonly NDbCommand _ncommand;

        public NDbCommand SelectCommand
        {
            get { return _ncommand; }
        }

        public NDbDataAdapter()
        {
            _dataAdapter = NDbFactory.GetDbDataAdapter();
            _dataAdapter.SelectCommand = NDbFactory.GetDbCommand();
            _ncommand = new NDbCommand(_dataAdapter.SelectCommand);
        }

        public DataTable LoadSchema()
        {
            DataSet ds = new DataSet();
            _dataAdapter.FillSchema(ds, SchemaType.Source);
            return ds.Tables[0];
        }

        public DataTable LoadTable(bool useLatin1Conversion = false)
        {
            DataSet ds = new DataSet();
            if (useLatin1Conversion || NEnvironment.UseInternalTurkishConverter)
            {
                PreProcessParameters();
                // Subscribes before Fill, so each table that Fill adds is hooked before its rows
                // load.
                ds.Tables.CollectionChanged += Collection_Changed;
            }
            _dataAdapter.Fill(ds);
            DataTable table = ds.Tables[0];
            // A DataTable can belong to only one DataSet, so it is detached before being returned
            // alone.
            ds.Tables.Remove(table);
            return table;

        }

        private void PreProcessParameters()
        {
            // Rewrites the command text and string or char parameter values in place on the
            // command itself.
            _dataAdapter.SelectCommand.CommandText = _dataAdapter.SelectCommand.CommandText.ConvertFromTurkish();
            foreach (IDbDataParameter param in _dataAdapter.SelectCommand.Parameters)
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

        private static void Collection_Changed(object sender, CollectionChangeEventArgs e)
        {
            if (e.Element is DataTable)
            {
                ((DataTable)e.Element).RowChanged += Row_Changed;
            }
        }

        private static void Row_Changed(object sender, DataRowChangeEventArgs e)
        {
            // Only rows added by Fill are converted. The change events raised by SetField below
            // are skipped here.
            if (e.Action != DataRowAction.Add)
            {
                return;
            }

            // Column indexes whose current value is a string. DBNull and other types are left as
            // they are.
            var stringColumns = e.Row.ItemArray
                .Select((s, i) => new { s, i })
                .Where(p => p.s is string)
                .Select(p => p.i);

            foreach (int column in stringColumns)
            {
                e.Row.SetField<string>(column, e.Row.ItemArray[column].ToString().ConvertToTurkish());
            }
        }

        /// <summary>
        /// Unlike LoadTable, this never applies the Turkish conversion.
        /// </summary>
        public DataSet LoadDataSet()
        {
            DataSet ds = new DataSet();
            _dataAdapter.Fill(ds);
            return ds;
        }

        public void Dispose()
        {   
           
            this.SelectCommand.Dispose();
        }



    }
}
