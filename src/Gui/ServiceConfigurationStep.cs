using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using SharpSetup.Base;
using SharpSetup.UI.Forms.Modern;
using Microsoft.Data.ConnectionUI;
using System.Data.SqlClient;
using SharpSetup.UI.Forms;
using SharpSetup.Base.Logging;
using Gui.Settings;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using DbSetup;
using System.Security.Cryptography;
using System.Security.Principal;
using Gui.Properties;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using System.Linq;

namespace Gui
{
	[ToolboxItem(false)]
    public partial class ServiceConfigurationStep : ModernActionStep
    {
        /// <summary>
        /// Set when Entering forwards past this step because the service feature is absent, so
        /// MoveNext returns early and a skipped page neither validates nor writes properties.
        /// Entering clears it each time.
        /// </summary>
        private bool _movingNext;

        public ServiceConfigurationStep()
        {
            InitializeComponent();
            // Index 0 is SQL Server and 1 is Oracle throughout this class. Setting it fires
            // ddlDbType_SelectedIndexChanged, which empties the connection string box.
            ddlDbType.SelectedIndex = 0;
            // Start-up defaults only; Entering overwrites them from the saved settings.
            txtLoginTimeOutInterval.Text = "20";
            txtPort.Text = "2023";
        }

        /// <summary>
        /// A cancelled dialog returns null, so the existing connection string and collation choice
        /// are kept.
        /// </summary>
        private void btnConnString_Click(object sender, EventArgs e)
        {
            string connString = ChangeConnectionString();
            if (!string.IsNullOrEmpty(connString))
            {
                txtConnectionString.Text = connString;
                CheckCollation();
            }
        }

        /// <summary>
        /// Shows the collation picker only when the string names a database and the database check
        /// on dbOperations returns false. It offers the database's current collation plus one fixed
        /// alternative. Nothing here hides the picker again once it has been shown.
        /// </summary>
        private void CheckCollation()
        {
            var connectionStrBuilder = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };

            // Without an initial catalog there is no database to read a collation from, so the
            // picker is left as it is.
            if (!connectionStrBuilder.ContainsKey("initial catalog"))
            {
                return;
            }

            var dbOperations = new SqlServerOperations(txtConnectionString.Text);

            if (dbOperations.CheckDorlevelDb())
            {
                return;
            }

            lblCollation.Visible = true;
            cmbCollation.Visible = true;

            string currentCollation = dbOperations.GetCollation();

            // Cleared before refilling because this runs from both the button and Entering;
            // afterwards index 0 is always the current collation.
            if (cmbCollation.Items.Count > 0)
            {
                cmbCollation.Items.Clear();
            }

            cmbCollation.Items.Add(currentCollation);
            cmbCollation.Items.Add("Turkish_CI_AS");

            // The global holds the text "COLLATE <name>" written by MoveNext, so each item gets
            // the same prefix and is compared case-insensitively. For example, the item "X"
            // matches the stored "collate x". If nothing matches, the list keeps the empty
            // selection that Clear left.
            if (!string.IsNullOrEmpty(Globals.GetVariable<string>("collation")))
            {
                for (int i = 0; i < cmbCollation.Items.Count; i++)
                {
                    if (string.Format("COLLATE {0}", cmbCollation.Items[i]).Equals(Globals.GetVariable<string>("collation"), System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        cmbCollation.SelectedIndex = i;
                    }
                }
            }
            else
            {
                cmbCollation.SelectedIndex = 0;
            }
        }

		/// <summary>
		/// Opens the connection dialog preset to the current database type. On OK it returns the
		/// post-processed string and also writes it to the CONNECTIONSTRING property. On cancel it
		/// returns null.
		/// </summary>
		private string ChangeConnectionString()
		{
		    var dialog = new DataConnectionDialog();

			dialog.DataSources.Add(DataSource.SqlDataSource);
			dialog.DataSources.Add(DataSource.OracleDataSource);
			dialog.UnspecifiedDataSource.Providers.Add(DataProvider.SqlDataProvider);
            dialog.UnspecifiedDataSource.Providers.Add(DataProvider.OracleDataProvider);
			// The unspecified source goes in after its two providers are added, so even without a
			// chosen source only SQL Server or Oracle can be picked.
			dialog.DataSources.Add(dialog.UnspecifiedDataSource);
			dialog.SelectedDataSource = GetActiveDataSourceType();
			dialog.SelectedDataProvider = GetActiveDataProviderType();
			dialog.ConnectionString = txtConnectionString.Text;

			if (DataConnectionDialog.Show(dialog) == DialogResult.OK)
			{
				// This must happen before post-processing, which branches on SelectedIndex. A
				// change here also empties txtConnectionString, and the caller puts the returned
				// string back afterwards.
				ddlDbType.SelectedIndex = dialog.SelectedDataSource == DataSource.SqlDataSource ? 0 : 1;
				string connString = PostProcessConnectionString(dialog.ConnectionString);

                MsiConnection.Instance.SetProperty("CONNECTIONSTRING", connString);

			    return connString;
			}

            return null;
		}

		/// <summary>
		/// Yields an empty string for Oracle and for any text SqlConnectionStringBuilder rejects.
		/// Otherwise it yields the builder's normalised SQL Server form.
		/// </summary>
		private string PreProcessConnectionString(string connectionString)
		{
			try
			{
				if (ddlDbType.SelectedIndex == 1)
				{
					return string.Empty;
				}

				var builder = new SqlConnectionStringBuilder(connectionString);
				
				return builder.ConnectionString;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// For SQL Server, any existing ApplicationName is replaced with a fixed one. For Oracle
		/// the generic builder drops a "unicode" key; its key lookup ignores case.
		/// </summary>
		private string PostProcessConnectionString(string connectionString)
		{
            if (ddlDbType.SelectedIndex == 0)
            {
                var builder = new SqlConnectionStringBuilder(connectionString) { ApplicationName = "NETSISSSO" };
                return builder.ConnectionString;
            }

		    var connBuilder = new DbConnectionStringBuilder {ConnectionString = connectionString};
			if (connBuilder.ContainsKey("unicode"))
			{
				connBuilder.Remove("unicode");	
			}

			return connBuilder.ConnectionString;
		}

		/// <summary>
		/// Only index 1 means Oracle; 0 and -1 both fall through to SQL Server. The same holds in
		/// GetActiveDataProviderType.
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

		private void ServiceConfigurationStep_MoveNext(object sender, ChangeStepEventArgs e)
		{
		    // MoveNext sets this to 0 and MoveBack sets it to 1. A step that skips itself on
		    // Entering reads it to follow the user's direction.
		    Globals.SetVariable("movingBack", 0);

            if (_movingNext)
            {
                return;
            }

            var validationMessage = ValidateServiceInfo();

            if (!string.IsNullOrEmpty(validationMessage))
		    {
                MessageBox.Show(validationMessage, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Stops the wizard from leaving the step. All messages are shown together in one
                // box.
                e.Continue = false;
	        }

            MsiConnection.Instance.SetProperty("DBTYPE", ddlDbType.SelectedIndex == 0 ? "SqlServer" : "Oracle");
            MsiConnection.Instance.SetProperty("PORT", txtPort.Text);
            MsiConnection.Instance.SetProperty("CHECKEXPIREDLOGINTIME", txtLoginTimeOutInterval.Text);

            // The MSI value has no leading "//", while the settings address below has one. With
            // machine SRV1 and port 2023 they become "SRV1:2023/..." and "//SRV1:2023/...".
            MsiConnection.Instance.SetProperty("SSOSERVICEURL", string.Format("{0}:{1}/DorlevelSsoService", Environment.MachineName, txtPort.Text));

            var connStr = txtConnectionString.Text;
            // Passing the text through the builder normalises it, so the plain and the encrypted
            // properties carry the same string.
            var connstrBuilder = new DbConnectionStringBuilder { ConnectionString = connStr };
            
            MsiConnection.Instance.SetProperty("CONNECTIONSTRING", connstrBuilder.ConnectionString);
            MsiConnection.Instance.SetProperty("ENCRYPTEDCONNECTIONSTRING", CipherUtility.Encrypt<AesManaged>(connstrBuilder.ConnectionString, false));

            SettingsHelper.SsoAppSettings.SsoServiceAddr = string.Format("//{0}:{1}/DorlevelSsoService", Environment.MachineName, txtPort.Text);
            SettingsHelper.SsoAppSettings.ConnectionString = connstrBuilder.ConnectionString;
            // The password is removed only after ConnectionString has taken the full value.
            // DisplayConnectionString changes only when a password key exists; otherwise it keeps
            // its previous value.
            if (connstrBuilder.ContainsKey("password"))
            {
                connstrBuilder.Remove("password");
                SettingsHelper.SsoAppSettings.DisplayConnectionString = connstrBuilder.ConnectionString;
            }

            // Uses the "COLLATE <name>" form that CheckCollation compares against, or an empty
            // string when the picker is hidden.
            Globals.SetVariable("collation", cmbCollation.Visible
                ? string.Format("COLLATE {0}", cmbCollation.SelectedItem)
                : string.Empty);
		}

        /// <summary>
        /// Returns newline-separated messages, and an empty string means the input passed. Every
        /// check runs, so the user sees all problems at once.
        /// </summary>
        private string ValidateServiceInfo()
        {
            var sb = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(txtPort.Text))
            {
                sb.Append(Resources.PortNumberMustBeEntered).Append(Environment.NewLine);
            }

            if (string.IsNullOrEmpty(txtConnectionString.Text))
            {
                sb.Append(Resources.DatabaseConnectionMustBeConfigured).Append(Environment.NewLine);
            }

            if (string.IsNullOrEmpty(txtLoginTimeOutInterval.Text))
            {
                sb.Append(Resources.LoginTimeoutIntervalMustBeEntered).Append(Environment.NewLine);
            }

            if (ddlDbType.SelectedIndex == 0 && !string.IsNullOrEmpty(txtConnectionString.Text))
            {
                var connectionStrBuilder = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };

                if (!connectionStrBuilder.ContainsKey("initial catalog"))
                {
                    sb.Append(Resources.PleaseSelectDatabase).Append(Environment.NewLine);
                }
            }

            if (!string.IsNullOrEmpty(txtConnectionString.Text))
            {
                var connectionStrBuilder = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };

                // Case-insensitive prefix test, so for example ".\SQLEXPRESS" and "LOCALHOST,1433"
                // are both refused.
                if (connectionStrBuilder["data source"].ToString().StartsWith("localhost", StringComparison.InvariantCultureIgnoreCase)
                    || connectionStrBuilder["data source"].ToString().StartsWith(".", StringComparison.InvariantCultureIgnoreCase))
                {
                    sb.Append(Resources.LocalhostShouldNotBeUsedAsDbServer).Append(Environment.NewLine);
                }
            }

            IDbOperations dbOperations;

            if (ddlDbType.SelectedIndex == 0)
            {
                dbOperations = new SqlServerOperations(txtConnectionString.Text);
            }
            else
            {
                dbOperations = new OracleOperations(txtConnectionString.Text);
            }
            
            if (!dbOperations.TestConnection())
            {
                sb.Append(Resources.CouldNotConnectToDatabase);
            }

            string machineName = Environment.MachineName;
            bool localUserExistsOnMachine = WindowsIdentity.GetCurrent().Name.ToUpper().Contains(machineName.ToUpper());

            // All network checks are skipped for one fixed domain name.
            if (!System.Environment.UserDomainName.Equals("ELRANIX", StringComparison.InvariantCultureIgnoreCase))
            {
                // agda kontrol et.
                if (!localUserExistsOnMachine)
                {
                    if (!ServiceManager.CheckDC())
                    {
                        var discoveredServices = ServiceManager.FindSsoService();

                        if (discoveredServices != null)
                        {
                            string dbUsed = string.Empty;

                            var connectionStrBuilder = new DbConnectionStringBuilder { ConnectionString = txtConnectionString.Text };
                            string ssoDb = connectionStrBuilder["data source"].ToString();
  
                            // Mode 0 means the string names a catalog, 1 means it does not.
                            // GetSsoDBInstance may change the mode it receives by ref, and answers
                            // given in another mode are ignored.
                            int checkForConnInfoMode = connectionStrBuilder.ContainsKey("initial catalog") ? 0 : 1;
                            bool foundErrors = false;
                            // Kept true only around the discovery calls; the finally block
                            // restores false even when a call throws.
                            ServiceManager.limitedBinding = true;

                            try
                            {
                                int currentCheckMode;

                                for (int i = 0; i < discoveredServices.Length; i++)
                                {
                                    // Reset for each service so that one service's answer cannot
                                    // carry over into the next.
                                    currentCheckMode = checkForConnInfoMode;
                                    dbUsed = string.Empty;

                                    dbUsed = ServiceManager.GetSsoDBInstance(discoveredServices[i], ref currentCheckMode);

                                    if (checkForConnInfoMode == currentCheckMode)
                                    {
                                        if (!string.IsNullOrEmpty(dbUsed))
                                        {
                                            // Data sources are compared exactly, with case
                                            // counting. A matching-mode service that reports no
                                            // database is still flagged as found on the network.
                                            if (dbUsed == ssoDb)
                                            {
                                                foundErrors = true;
                                                sb.Append(string.Format(Resources.SSOServiceDBUsedBeforeAsDbServer, discoveredServices[i])).Append(Environment.NewLine);
                                            }
                                        }
                                        else
                                        {
                                            foundErrors = true;
                                            sb.Append(string.Format(Resources.SSOServiceFoundOnNetwork, discoveredServices[i])).Append(Environment.NewLine);
                                        }
                                    }
                                }

                                if (foundErrors)
                                {
                                    sb.Append(Resources.PleaseContactSysAdmin).Append(Environment.NewLine);
                                }
                            }
                            finally
                            {
                                ServiceManager.limitedBinding = false;
                            }                            
                        }
                    }
                }
                else if(!string.IsNullOrEmpty(SettingsHelper.SsoAppSettings.SsoServiceAddr))
                {
                    bool foundErrors = false;

                    // For a local account, a saved service address that lacks this machine's name
                    // is reported as a service elsewhere.
                    if (!SettingsHelper.SsoAppSettings.SsoServiceAddr.ToUpper().Contains(machineName.ToUpper()))
                    {
                        foundErrors = true;
                        sb.Append(string.Format(Resources.SSOServiceFoundOnNetwork, SettingsHelper.SsoAppSettings.SsoServiceAddr)).Append(Environment.NewLine);
                    }

                    if (foundErrors)
                    {
                        sb.Append(Resources.PleaseContactSysAdmin).Append(Environment.NewLine);
                    }
                }
            }


            return sb.ToString();
        }

        /// <summary>
        /// Accepts digits, at most one period, and control characters, so Backspace and Ctrl
        /// shortcuts still work.
        /// </summary>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) //Is it a control character?
            && !char.IsDigit(e.KeyChar)   //Is it a digit?
            && e.KeyChar != '.')         //period.
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) //Did the user enter more than 1 period?   
            {
                e.Handled = true;           //Then dont allow.
            }
        }

        /// <summary>
        /// Same filter as txtPort_KeyPress.
        /// </summary>
        private void txtLoginTimeOutInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) //Is it a control character?
                && !char.IsDigit(e.KeyChar)   //Is it a digit?
                && e.KeyChar != '.')         //period.
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) //Did the user enter more than 1 period?   
            {
                e.Handled = true;           //Then dont allow.
            }
        }

        private void ServiceConfigurationStep_Entering(object sender, ChangeStepEventArgs e)
        {
            _movingNext = false;

            if (SettingsHelper.SsoAppSettings == null)
            {
                SettingsHelper.GetSettings();
            }

            // When the service feature is not installed, the step passes itself in the direction
            // the user was moving, so Back does not bounce the user forward.
            if (MsiConnection.Instance.Features["ssoServiceFeature"].State == FeatureState.Absent)
            {
                if (Globals.GetVariable<int>("movingBack") == 1)
                {
                    ((WizardBase)Wizard).BackStep();
                }
                else
                {
                    Globals.SetVariable<int>("movingBack", 0);
                    // Makes the MoveNext raised by NextStep return before validating a page the
                    // user never saw.
                    _movingNext = true;
                    ((WizardBase)Wizard).NextStep();
                }

                return;
            }

            var stepHistory = Globals.GetVariable<List<string>>("stepHistory");

            // The step is recorded only when it is actually shown.
            stepHistory.Add(Name);



            txtPort.Text = SettingsHelper.Port;
            // While the property still reads the literal "dbtype", the saved type is used;
            // otherwise "SqlServer" maps to 0 and anything else to 1. This may empty
            // txtConnectionString, so the string is assigned afterwards.
            ddlDbType.SelectedIndex = MsiConnection.Instance.GetProperty("DBTYPE") == "dbtype" ? SettingsHelper.DbTpye : MsiConnection.Instance.GetProperty("DBTYPE") == "SqlServer" ? 0 : 1;
            txtConnectionString.Text = SettingsHelper.ConnectionString;
            txtLoginTimeOutInterval.Text = SettingsHelper.SsoAppSettings.LoginTimeout.ToString();
            // The MSI property takes precedence over the settings value assigned above, unless it
            // still reads "connstr".
            txtConnectionString.Text = MsiConnection.Instance.GetProperty("CONNECTIONSTRING") == "connstr" ? SettingsHelper.ConnectionString : MsiConnection.Instance.GetProperty("CONNECTIONSTRING");
            // Runs last, once the connection string is final.
            CheckCollation();
        }

        private void ddlDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblDbHelp.Visible = ddlDbType.SelectedIndex == 0;
            // A string built for one provider does not carry over to the other, so changing the
            // type discards it.
            txtConnectionString.Text = string.Empty;
        }

    

        private void ServiceConfigurationStep_MoveBack(object sender, ChangeStepEventArgs e)
        {
            Globals.SetVariable("movingBack", 1);
        }
    }
}
