/*
 * Implements a SharpSetup wizard step that collects the notification service's port, database type
 * and connection string, checks them, and writes them into MSI properties and settings objects. On
 * entering, the step skips itself when the notification feature is unselected, moving in the
 * direction given by the shared "movingBack" flag that MoveNext and MoveBack set. Otherwise it may
 * prefill its fields from MSI properties or SettingsHelper. The connection button opens a data
 * connection dialog seeded from the database-type dropdown, then post-processes and stores the
 * result. Moving next runs validation, including a live connection test, and blocks the move on
 * errors or when the SSO settings hold a different notification address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.Data.ConnectionUI;

using SharpSetup.Base;
using SharpSetup.UI.Forms;

using System.ServiceProcess;
using System.Data.Common;

using Gui.Settings;

using Ext = Gui.Util.GuiExtension;
using DbSetup;

namespace Gui
{
    [ToolboxItem(false)]
    public partial class NtfServiceConfigurationStep : SharpSetup.UI.Forms.Modern.ModernActionStep
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the NtfServiceConfigurationStep class.
        /// </summary>
        public NtfServiceConfigurationStep()
        {
            InitializeComponent();

            // Index 0 means SQL Server and index 1 means Oracle throughout this class. The
            // constructor defaults to SQL Server and port 2023, and Entering may overwrite both.
            ddlDbType.SelectedIndex = 0;
            txtPort.Text = "2023";
        }

        #endregion Constructors

        #region Private Methods       

        #region Connection Methods

        private void btnConnString_Click(object sender, EventArgs e)
        {
            // A null result means the dialog was cancelled, so the current text is kept unchanged.
            string connectionString = ChangeConnectionString();

            if (!String.IsNullOrEmpty(connectionString))
            {
                txtConnectionString.Text = connectionString;
            }
        }

        /// <summary>
        /// Offers SQL Server, Oracle and an unspecified source carrying both providers, preselected
        /// from the dropdown. On OK it returns the post-processed string and also stores it in
        /// CONNECTIONSTRING, which Entering reads back; on cancel it returns null.
        /// </summary>
        private string ChangeConnectionString()
        {
            DataConnectionDialog dcd = new DataConnectionDialog();
            dcd.DataSources.Add(DataSource.SqlDataSource);
            dcd.DataSources.Add(DataSource.OracleDataSource);

            dcd.UnspecifiedDataSource.Providers.Add(DataProvider.SqlDataProvider);
            dcd.UnspecifiedDataSource.Providers.Add(DataProvider.OracleDataProvider);

            dcd.DataSources.Add(dcd.UnspecifiedDataSource);

            dcd.SelectedDataSource = GetActiveDataSourceType();
            dcd.SelectedDataProvider = GetActiveDataProviderType();

            dcd.ConnectionString = txtConnectionString.Text;

            if (DataConnectionDialog.Show(dcd) == DialogResult.OK)
            {
                // Any source other than SQL Server, including the unspecified one, maps to Oracle.
                // This must run before PostProcessConnectionString, which branches on this index.
                ddlDbType.SelectedIndex = dcd.SelectedDataSource == DataSource.SqlDataSource ? 0 : 1;
                string result = PostProcessConnectionString(dcd.ConnectionString);

                MsiConnection.Instance.SetProperty("CONNECTIONSTRING", result);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Returns the SQL Server string as rebuilt by SqlConnectionStringBuilder. When Oracle is
        /// selected, or the string fails to parse, it returns an empty string instead.
        /// </summary>
        private string PreProcessConnectionString(string connectionString)
        {
            try
            {

                //don't process if oracle
                if (ddlDbType.SelectedIndex == 1)
                {
                    return String.Empty;
                }

                SqlConnectionStringBuilder sqlConnection = new SqlConnectionStringBuilder(connectionString);


                return sqlConnection.ConnectionString;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// For SQL Server it tags the connection with an application name, so "Data
        /// Source=db;Initial Catalog=X" becomes "Data Source=db;Initial Catalog=X;Application
        /// Name=NTFService". For Oracle it parses the string generically and only drops the
        /// "unicode" key.
        /// </summary>
        private string PostProcessConnectionString(string connectionString)
        {
            if (ddlDbType.SelectedIndex == 0)
            {
                SqlConnectionStringBuilder sqlConnection = new SqlConnectionStringBuilder(connectionString);
                sqlConnection.ApplicationName = "NTFService";
                return sqlConnection.ConnectionString;
            }
            else
            {
                DbConnectionStringBuilder oracleConnection = new DbConnectionStringBuilder { ConnectionString = connectionString };

                // DbConnectionStringBuilder keys are case-insensitive, so "Unicode" or "UNICODE"
                // is removed as well.
                if (oracleConnection.ContainsKey("unicode"))
                {
                    oracleConnection.Remove("unicode");
                }

                return oracleConnection.ConnectionString;
            }
        }

        /// <summary>
        /// Any index other than 1, including -1 when nothing is selected, yields the SQL Server
        /// source; GetActiveDataProviderType follows the same rule.
        /// </summary>
        private DataSource GetActiveDataSourceType()
        {
            if (ddlDbType.SelectedIndex == 1)
            {
                return DataSource.OracleDataSource;
            }

            return DataSource.SqlDataSource;
        }

        private DataProvider GetActiveDataProviderType()
        {
            if (ddlDbType.SelectedIndex == 1)
            {
                return DataProvider.OracleDataProvider;
            }

            return DataProvider.SqlDataProvider;
        }

        #endregion Connection Methods

        #endregion Private Methods

        #region Form Events

        private void ServiceConfigurationStep_MoveNext(object sender, ChangeStepEventArgs e)
        {
            // Resetting the flag to 0 tells a skipped step entered next that travel is forward.
            Globals.SetVariable<int>("movingBack", 0);

            // When the notification feature is not installed locally, nothing is validated or
            // stored and the move proceeds.
            if (MsiConnection.Instance.Features["notificationFeature"].State != SharpSetup.Base.FeatureState.Local)
            {
                return;
            }

            string validationResult = ValidateServiceInfo();

            if (!String.IsNullOrEmpty(validationResult))
            {
                MessageBox.Show(validationResult, Properties.Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Setting Continue to false keeps the wizard on this step.
                e.Continue = false;
                return;
            }

            MsiConnection.Instance.SetProperty("DBTYPE", ddlDbType.SelectedIndex == 0 ? "SqlServer" : "Oracle");
            MsiConnection.Instance.SetProperty("NTFPORT", txtPort.Text);
            // For example, machine "SRV01" and port 2023 give "//SRV01:2023/NNtfService".
            MsiConnection.Instance.SetProperty("NTFSERVICEURL", String.Format("//{0}:{1}/NNtfService", Environment.MachineName, txtPort.Text));

            // Round-tripping through DbConnectionStringBuilder stores the text in the builder's
            // normalized key=value form.
            DbConnectionStringBuilder oracleConnection = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };

            MsiConnection.Instance.SetProperty("NTFCONNECTIONSTRING", oracleConnection.ConnectionString);
            // The settings objects are filled from the MSI properties written just above, so both
            // hold the same values.
            SettingsHelper.SsoAppSettings.NtfServiceAddr = MsiConnection.Instance.GetProperty("NTFSERVICEURL");
            SettingsHelper.NtfSettings.ConnectionString = MsiConnection.Instance.GetProperty("NTFCONNECTIONSTRING");

            // The service dependency is set if the SSO feature is being installed locally or if a
            // service with that name already exists on the machine.
            if (MsiConnection.Instance.Features["ssoServiceFeature"].State == FeatureState.Local ||
                ServiceController.GetServices().Where(t => t.ServiceName == "Dorlevel Sso Service").Any())
            {
                MsiConnection.Instance.SetProperty("NTFSRVDEP", "Dorlevel Sso Service");
            }

            //Check if installer does not match with old installation
            string ntfAddress = SettingsHelper.GetNtfAddressFromSso();
            //Check Ntf Address
            if (!String.IsNullOrEmpty(ntfAddress) && ntfAddress != MsiConnection.Instance.GetProperty("NTFSERVICEURL"))
            {

                MessageBox.Show(String.Format(Properties.Resources.NtfNessagesServiceAvailableAnotherAddress,
                    ntfAddress, MsiConnection.Instance.GetProperty("NTFSERVICEURL")), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Continue = false;
            }
        }

        /// <summary>
        /// Returns the collected error messages, separated by newlines; an empty string means the
        /// input is valid. A SQL Server string that fails to parse returns at once with only the
        /// messages gathered so far.
        /// </summary>
        private string ValidateServiceInfo()
        {
            StringBuilder sb = new StringBuilder();
            if (String.IsNullOrEmpty(txtPort.Text))
            {
                sb.Append(Gui.Properties.Resources.PortNumberMustBeEntered).Append(Environment.NewLine);
            }

            if (String.IsNullOrEmpty(txtConnectionString.Text))
            {
                sb.Append(Gui.Properties.Resources.DatabaseConnectionMustBeConfigured).Append(Environment.NewLine);
            }

            if (ddlDbType.SelectedIndex == 0 && !String.IsNullOrEmpty(txtConnectionString.Text))
            {
                DbConnectionStringBuilder sqlConnection;
                try
                {
                    sqlConnection = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };
                }
                catch (ArgumentException)
                {
                    sb.Append(Gui.Properties.Resources.CouldNotConnectToDatabase);
                    return sb.ToString();
                }

                // The catalog-name check runs only while the connection button is enabled, which
                // Entering allows only when no connection string was prefilled. The catalog is
                // compared case-insensitively.
                if (btnConnString.Enabled)
                {
                    if (!sqlConnection.ContainsKey("initial catalog") ||
                        !sqlConnection["initial catalog"].ToString().Equals("DORLEVEL", StringComparison.InvariantCultureIgnoreCase))
                    {
                        sb.Append(Gui.Properties.Resources.PleaseSelectDatabase).Append(Environment.NewLine);
                    }
                }
            }

            // The connection test runs even when earlier checks already failed. The operations
            // class is chosen by the dropdown, and a false result adds the connection error.
            IDbOperations dbOps;

            if (ddlDbType.SelectedIndex == 0)
            {
                dbOps = new SqlServerOperations(txtConnectionString.Text);
            }
            else
            {
                dbOps = new OracleOperations(txtConnectionString.Text);
            }

            if (!dbOps.TestConnection())
            {
                sb.Append(Gui.Properties.Resources.CouldNotConnectToDatabase);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Accepts control keys, digits and a single '.'. A second '.' is rejected by checking the
        /// box's current text; for example, typing '.' into "12.5" is ignored.
        /// </summary>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same key filter as txtPort_KeyPress.
        /// </summary>
        private void txtLoginTimeOutInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void ServiceConfigurationStep_Entering(object sender, ChangeStepEventArgs e)
        {
            // Only the Unselected state skips the step. Other states show it, but it prefills only
            // when the SSO feature is installed locally.
            if (MsiConnection.Instance.Features["notificationFeature"].State == SharpSetup.Base.FeatureState.Unselected)
            {
                //if moving back from the next step
                if (Globals.GetVariable<int>("movingBack") == 1)
                {
                    // A value of 1 means the user came back from a later step, so the skip
                    // continues backward rather than bouncing forward again.
                    Wizard.BackStep();
                    return;
                }
                Globals.SetVariable<int>("movingBack", 0);
                Wizard.NextStep();
            }
            else if (MsiConnection.Instance.Features["ssoServiceFeature"].State == FeatureState.Local)
            {
                // Records this step in the shared history list on each entry where the fields are
                // prefilled.
                Globals.GetVariable<List<string>>("stepHistory").Add(this.Name);

                // A PORT value of "-1" makes the port come from SettingsHelper; likewise, a
                // CONNECTIONSTRING value of "connstr" takes the connection string from
                // SettingsHelper below.
                txtPort.Text = MsiConnection.Instance.GetProperty("PORT") == "-1" ? SettingsHelper.Port : MsiConnection.Instance.GetProperty("PORT");
                ddlDbType.SelectedIndex = MsiConnection.Instance.GetProperty("DBTYPE").Equals("SqlServer",
                                                        StringComparison.InvariantCultureIgnoreCase) ? 0 : 1;
                // This runs before the text box is refilled below, so it reflects the text the box
                // held on entry.
                ddlDbType.Enabled = String.IsNullOrEmpty(txtConnectionString.Text);

                txtConnectionString.Text = MsiConnection.Instance.GetProperty("CONNECTIONSTRING") == "connstr" ?
                    SettingsHelper.ConnectionString : MsiConnection.Instance.GetProperty("CONNECTIONSTRING");

                // A present connection string locks the box and the button, which also turns off
                // the catalog-name check in ValidateServiceInfo.
                txtConnectionString.Enabled = String.IsNullOrEmpty(txtConnectionString.Text);
                btnConnString.Enabled = String.IsNullOrEmpty(txtConnectionString.Text);
            }
        }

        #endregion Form Events

        private void ddlDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The help label shows only for SQL Server. The connection string is cleared because
            // one built for the other database type does not fit.
            this.lblDbHelp.Visible = (ddlDbType.SelectedIndex == 0);
            txtConnectionString.Text = string.Empty;
        }

        /// <summary>
        /// Applies the same key filter as txtPort_KeyPress.
        /// </summary>
        private void txtProcessCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void NtfServiceConfigurationStep_MoveBack(object sender, ChangeStepEventArgs e)
        {
            // Setting the flag to 1 lets a skipped step entered next keep moving backward.
            Globals.SetVariable<int>("movingBack", 1);
        }

    }
}
