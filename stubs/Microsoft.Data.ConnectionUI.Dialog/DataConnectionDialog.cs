// Stand-in for Microsoft.Data.ConnectionUI.Dialog (Visual Studio's data connection dialog, not served): a WinForms dialog to choose the data source and type the connection string; the display form hides the password.
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataConnectionDialog : Form
    {
        private readonly ComboBox _source;
        private readonly TextBox _connectionString;

        public DataConnectionDialog()
        {
            DataSources = new Collection<DataSource>();
            UnspecifiedDataSource = new DataSource("Unspecified", "Other");
            Text = "Connection Properties";
            ClientSize = new Size(480, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            _source = new ComboBox { Left = 12, Top = 12, Width = 456, DropDownStyle = ComboBoxStyle.DropDownList };
            _connectionString = new TextBox { Left = 12, Top = 44, Width = 456 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 312, Top = 100 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 393, Top = 100 };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { _source, _connectionString, ok, cancel });
        }

        public Collection<DataSource> DataSources { get; private set; }

        /// <summary>The source for providers that belong to no listed source.</summary>
        public DataSource UnspecifiedDataSource { get; private set; }

        public DataSource SelectedDataSource { get; set; }

        public DataProvider SelectedDataProvider { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>The connection string with its password hidden.</summary>
        public string DisplayConnectionString
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? string.Empty };
                foreach (var key in new[] { "Password", "Pwd" })
                    if (builder.ContainsKey(key))
                        builder[key] = "********";
                return builder.ConnectionString;
            }
        }

        public static DialogResult Show(DataConnectionDialog dialog)
        {
            return Show(dialog, null);
        }

        public static DialogResult Show(DataConnectionDialog dialog, IWin32Window owner)
        {
            dialog._source.Items.Clear();
            foreach (var source in dialog.DataSources)
                dialog._source.Items.Add(source);
            if (dialog.SelectedDataSource != null && dialog._source.Items.Contains(dialog.SelectedDataSource))
                dialog._source.SelectedItem = dialog.SelectedDataSource;
            else if (dialog._source.Items.Count > 0)
                dialog._source.SelectedIndex = 0;
            dialog._connectionString.Text = dialog.ConnectionString ?? string.Empty;

            var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                dialog.SelectedDataSource = dialog._source.SelectedItem as DataSource;
                if (dialog.SelectedDataSource != null && !dialog.SelectedDataSource.Providers.Contains(dialog.SelectedDataProvider) && dialog.SelectedDataSource.Providers.Count > 0)
                    dialog.SelectedDataProvider = dialog.SelectedDataSource.Providers[0];
                dialog.ConnectionString = dialog._connectionString.Text;
            }
            return result;
        }
    }
}
