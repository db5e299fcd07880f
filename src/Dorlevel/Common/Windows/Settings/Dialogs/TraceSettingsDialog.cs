/*
 * Lets the user edit an NTraceSettings object: trace level, console and file logging switches, and
 * the file count and size limits. The constructor binds the level combo box to GetTraceLevels,
 * selects Error, then copies any given settings onto the controls. The OK handler writes the
 * controls back into TraceSettings, creating one when the dialog was opened with null, and sets
 * DialogResult; Cancel changes nothing. The TraceLevel item class used for the combo box is
 * declared at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Settings;

namespace Dorlevel.Common.Windows.Settings.Dialogs
{
    using Enum = System.Enum;
    public partial class TraceSettingsDialog : Form
    {
        /// <summary>
        /// Holds the constructor argument until OK fills it; a caller reads it only after an OK
        /// result.
        /// </summary>
        public NTraceSettings TraceSettings { get; private set; }
        #region Ctor / Dtor

        public TraceSettingsDialog(NTraceSettings settings)
        {
            InitializeComponent();

            TraceSettings = settings;
            chkEnableFile.Checked = false;

            // DisplayMember and ValueMember name properties of TraceLevel, so the combo box shows
            // DisplayName and SelectedValue yields the NTraceLevel.
            cmbTraceLevel.DataSource = GetTraceLevels();
            cmbTraceLevel.ValueMember = "NTraceLevel";
            cmbTraceLevel.DisplayMember = "DisplayName";
            // default seçili item
            TraceLevel defaultTL = cmbTraceLevel.Items.Cast<TraceLevel>().First(t => t.NTraceLevel == NTraceLevel.Error);
            // Default selection, kept when settings is null.
            cmbTraceLevel.SelectedItem = defaultTL;

            if (settings == null)
                return;

            // Compares enum values directly; First throws InvalidOperationException if the stored
            // level has no entry in the list.
            TraceLevel tl = cmbTraceLevel.Items.Cast<TraceLevel>().First(t => t.NTraceLevel == settings.TraceLevel);
            if (tl != null)
            {
                cmbTraceLevel.SelectedItem = tl;
            }

            maxFileCount.Text = settings.FileMaxCount.ToString();
            maxFileSize.Text = settings.FileMaxSize.ToString();

            chkEnableFile.Checked = settings.EnableFileLog;
            chkEnableConsole.Checked = settings.EnableConsoleLog;
        }

        #endregion // Ctor / Dtor

        #region Event Handlers

        void ChkEnableFileCheckedChanged(object sender, EventArgs e)
        {
            // Ties the count and size inputs to the file logging box: they can be edited only
            // while it is checked.
            maxFileCount.Enabled = chkEnableFile.Checked;
            maxFileSize.Enabled = chkEnableFile.Checked;
        }

        void BtnOkClick(object sender, EventArgs e)
        {
            // A dialog opened with null gets a new settings object here, so OK always leaves
            // TraceSettings non-null.
            if (TraceSettings == null)
                TraceSettings = new NTraceSettings();

            TraceSettings.EnableConsoleLog = chkEnableConsole.Checked;
            TraceSettings.EnableFileLog = chkEnableFile.Checked;
            TraceSettings.FileMaxCount = (int)maxFileCount.Value;
            TraceSettings.FileMaxSize = (int)maxFileSize.Value;
            // Reads the selected entry's NTraceLevel through the ValueMember binding.
            TraceSettings.TraceLevel = (NTraceLevel)cmbTraceLevel.SelectedValue;

            // Closes a modal form and reports OK to the ShowDialog caller.
            DialogResult = DialogResult.OK;
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        void TraceSettingsDialog_Load(object sender, EventArgs e)
        {

        }

        #endregion // Event Handlers

        #region Private Method(s)

        /// <summary>
        /// Returns one entry per NTraceLevel value with a Turkish-English label for the five named
        /// levels; any other value is labelled with its enum name, so adding a level to the enum
        /// needs no change here.
        /// </summary>
        private List<TraceLevel> GetTraceLevels()
        {
            var traceLevels = new List<TraceLevel>();

            var temp = Enum.GetValues(typeof(NTraceLevel)) as NTraceLevel[];

            if (temp != null)
            {
                foreach (var nTraceLevel in temp)
                {
                    switch (nTraceLevel)
                    {
                        case NTraceLevel.Fatal:
                            traceLevels.Add(new TraceLevel { DisplayName = "Kritik Hata-Fatal", NTraceLevel = NTraceLevel.Fatal });
                            break;
                        case NTraceLevel.Error:
                            traceLevels.Add(new TraceLevel() { DisplayName = "Hata-Error", NTraceLevel = NTraceLevel.Error });
                            break;
                        case NTraceLevel.Warning:
                            traceLevels.Add(new TraceLevel() { DisplayName = "Uyarı-Warning", NTraceLevel = NTraceLevel.Warning });
                            break;
                        case NTraceLevel.Info:
                            traceLevels.Add(new TraceLevel() { DisplayName = "Bilgi-Info", NTraceLevel = NTraceLevel.Info });
                            break;
                        case NTraceLevel.Verbose:
                            traceLevels.Add(new TraceLevel() { DisplayName = "Detaylı-Verbose", NTraceLevel = NTraceLevel.Verbose });
                            break;
                        default:
                            traceLevels.Add(new TraceLevel() { DisplayName = nTraceLevel.ToString(), NTraceLevel = nTraceLevel });
                            break;
                    }
                }
            }

            return traceLevels;
        }

        #endregion // Private Method(s)
    }

    /// <summary>
    /// Combo box item pairing a level with its label; GetTraceLevels in both dialogs builds lists
    /// of it, and the binding refers to its two properties by name as strings, so renaming either
    /// breaks the display or value binding without a compile error.
    /// </summary>
    public class TraceLevel
    {
        public NTraceLevel NTraceLevel { get; set; }
        public string DisplayName { get; set; }
    }
}
