using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraWaitForm;
using log4net.Repository.Hierarchy;
using NavSmartAgent.Utils;
using System.Globalization;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Fills form texts from the Strings resource. Keys take the form Form_Control or
    /// Form_Control_Value, with the first letter of each name upper-cased.
    /// </summary>
    public class LocalizationHelper
    {
        public const string _resourceFile = "ValvaTia.Resources.Strings";

        private static ResourceManager _localizedResManager;

        /// <summary>
        /// Looks up in the current UI culture. A missing entry returns the key itself, so an
        /// untranslated text shows its key on screen.
        /// </summary>
        public static string localize(string key)
        {
            // The resource manager is created on the first call and reused after that.
            if (_localizedResManager == null)
            {
                _localizedResManager = new ResourceManager(_resourceFile, Assembly.GetExecutingAssembly());
            }
            if (_localizedResManager.GetString(key) == null)
            {
                return key;
            }
            return _localizedResManager.GetString(key);
        }

        /// <summary>
        /// Builds a new manager on every call. A culture name that CultureInfo does not recognise
        /// throws.
        /// </summary>
        public static string localize(string key, string culture)
        {
            CultureInfo cultureInfo = new CultureInfo(culture);
            ResourceManager _localizedResManager = new ResourceManager(_resourceFile, Assembly.GetExecutingAssembly());
            if (_localizedResManager.GetString(key, cultureInfo) == null)
            {
                return key;
            }
            return _localizedResManager.GetString(key, cultureInfo);
        }

        /// <summary>
        /// Walks depth-first and yields each control's descendants before the control itself. The
        /// form itself is never yielded.
        /// </summary>
        public static IEnumerable<Control> getControls(Control form)
        {
            foreach (Control childControl in form.Controls)
            {
                foreach (var item in getControls(childControl))
                {
                    yield return item;
                }
                yield return childControl;
            }
        }

        /// <summary>
        /// Only the first character changes, so "grdItems" becomes "GrdItems". Null or empty input
        /// throws.
        /// </summary>
        public static string FirstCharToUpper(string input)
        {
            if (String.IsNullOrEmpty(input))
                throw new ArgumentException("Error");
            return input.First().ToString().ToUpper() + String.Join("", input.Skip(1));
        }

        /// <summary>
        /// Example: form "orderForm", control "cmbStatus" and value 2 give "OrderForm_CmbStatus_2".
        /// </summary>
        public static string getLocalizationKey(string formName, string compName, object value)
        {
            return string.Format("{0}_{1}_{2}", FirstCharToUpper(formName), FirstCharToUpper(compName), value);
        }

        public static string getLocalizationKey(string formName, string compName)
        {
            return string.Format("{0}_{1}", FirstCharToUpper(formName), FirstCharToUpper(compName));
        }

        /// <summary>
        /// The form caption key is just the capitalised form name. The first exception stops the
        /// remaining controls and is only logged.
        /// </summary>
        public static void localizeForm(Form form)
        {
            form.Text = localize(FirstCharToUpper(form.Name));
            var controls = getControls(form);
            try
            {
                foreach (Control ctrl in controls)
                {
                    localizeControl(form.Name, ctrl);
                }
            }
            catch (Exception ex)
            {

                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "Localization", ex); ;
            }
        }

        /// <summary>
        /// Localizes only the direct members of the collection, not their descendants.
        /// </summary>
        private static void localizeControls(string formName, Control.ControlCollection ctrlCollection)
        {
            foreach (Control ctrl in ctrlCollection)
            {
                localizeControl(formName, ctrl);
            }
        }

        /// <summary>
        /// Each case requires the exact type, so subclasses of these controls are left untouched.
        /// Other control types are skipped.
        /// </summary>
        private static void localizeControl(string formName, Control ctrl)
        {
            switch (ctrl)
            {
                case ImageComboBoxEdit imageComboBoxEdit when ctrl.GetType() == typeof(ImageComboBoxEdit):
                    {
                        for (int i = 0; i < imageComboBoxEdit.Properties.Items.Count; i++)
                        {
                            // The key uses the item's Value, not its displayed text.
                            imageComboBoxEdit.Properties.Items[i].Description = localize(getLocalizationKey(formName,
                                imageComboBoxEdit.Name, ((ComboBoxItem) imageComboBoxEdit.Properties.Items[i]).Value));
                        }

                        break;
                    }

                case CheckedComboBoxEdit checkedComboBoxEdit when ctrl.GetType() == typeof(CheckedComboBoxEdit):
                    {
                        for (int i = 0; i < checkedComboBoxEdit.Properties.Items.Count; i++)
                        {
                            checkedComboBoxEdit.Properties.Items[i].Description = localize(getLocalizationKey(formName,
                                checkedComboBoxEdit.Name, checkedComboBoxEdit.Properties.Items[i].Value));
                        }

                        break;
                    }

                case ComboBoxEdit per when ctrl.GetType() == typeof(ComboBoxEdit):
                    {
                        for (int i = 0; i < per.Properties.Items.Count; i++)
                        {
                            // Each item is replaced by its translated string. A second run would
                            // therefore build keys from already translated text.
                            per.Properties.Items[i] =
                                localize(getLocalizationKey(formName, per.Name, per.Properties.Items[i]));
                        }

                        break;
                    }

                case GridControl grid when ctrl.GetType() == typeof(GridControl):
                    {
                        for (int i = 0; i < grid.RepositoryItems.Count; i++)
                        {
                            // Only image combo repository items are handled. Their key uses the
                            // repository item's name, not the grid's.
                            if (grid.RepositoryItems[i].GetType() == typeof(RepositoryItemImageComboBox))
                            {
                                var imageComboItem = (RepositoryItemImageComboBox)grid.RepositoryItems[i];
                                for (int j = 0; j < imageComboItem.Items.Count; j++)
                                {
                                    imageComboItem.Items[j].Description = localize(getLocalizationKey(formName,
                                        imageComboItem.Name, ((ComboBoxItem)imageComboItem.Items[j]).Value));
                                }
                            }
                        }

                        // The cast assumes MainView is a GridView. Any other view throws, which
                        // ends localizeForm's loop.
                        var view = (GridView)grid.MainView;
                        for (int i = 0; i < view.Columns.Count; i++)
                        {
                            // Column keys use the column Name.
                            view.Columns[i].Caption =
                                localize(getLocalizationKey(formName, grid.Name, view.Columns[i].Name));
                        }
                        break;
                    }

                case TreeList treeList when ctrl.GetType() == typeof(TreeList):
                    {
                        for (int i = 0; i < treeList.Columns.Count; i++)
                        {
                            treeList.Columns[i].Caption =
                                localize(getLocalizationKey(formName, treeList.Name, treeList.Columns[i].Name));
                        }

                        break;
                    }

                case NavBarControl navBar when ctrl.GetType() == typeof(NavBarControl):
                    {
                        for (int i = 0; i < navBar.Groups.Count; i++)
                        {
                            navBar.Groups[i].Caption = localize(getLocalizationKey(formName, navBar.Name,
                                navBar.Groups[i].Name));
                        }

                        break;
                    }

                case RadioGroup radioGroup when ctrl.GetType() == typeof(RadioGroup):
                    {
                        for (int i = 0; i < radioGroup.Properties.Items.Count; i++)
                        {
                            radioGroup.Properties.Items[i].Description = localize(getLocalizationKey(formName,
                                radioGroup.Name, radioGroup.Properties.Items[i].Value));
                        }

                        break;
                    }

                case CheckEdit checkEdit when ctrl.GetType() == typeof(CheckEdit):
                    checkEdit.Properties.Caption = localize(getLocalizationKey(formName, checkEdit.Name));
                    break;

                case LabelControl label when ctrl.GetType() == typeof(LabelControl):
                    label.Text = localize(getLocalizationKey(formName, label.Name));
                    break;

                case PanelControl panel when ctrl.GetType() == typeof(PanelControl):
                    panel.Text = localize(getLocalizationKey(formName, panel.Name));
                    break;

                case GroupControl group when ctrl.GetType() == typeof(GroupControl):
                    group.Text = localize(getLocalizationKey(formName, group.Name));
                    break;

                case XtraTabPage tabPage when ctrl.GetType() == typeof(XtraTabPage):
                    tabPage.Text = localize(getLocalizationKey(formName, tabPage.Name));
                    break;

                case SimpleButton button when ctrl.GetType() == typeof(SimpleButton):
                    // Without a name, FirstCharToUpper would throw, so unnamed buttons are
                    // skipped.
                    if (String.IsNullOrWhiteSpace(button.Name)) break;
                    button.Text = localize(getLocalizationKey(formName, button.Name));

                    // The tooltip repeats the translated text.
                    button.ToolTip = button.Text;
                    break;

                case ProgressPanel progressPanel when ctrl.GetType() == typeof(ProgressPanel):
                    // Only texts that are already set get replaced. Their keys end in "_Caption"
                    // or "_Description".
                    if (!String.IsNullOrWhiteSpace(progressPanel.Caption))
                    {
                        progressPanel.Caption = localize(getLocalizationKey(formName, progressPanel.Name, "Caption"));
                    }

                    if (!String.IsNullOrWhiteSpace(progressPanel.Description))
                    {
                        progressPanel.Description =
                            localize(getLocalizationKey(formName, progressPanel.Name, "Description"));
                    }

                    break;
                case TabPane tabPane when ctrl.GetType() == typeof(TabPane):
                    {
                        for (int i = 0; i < tabPane.Pages.Count; i++)
                        {
                            tabPane.Pages[i].Caption = localize(getLocalizationKey(formName, tabPane.Name,
                                tabPane.Pages[i].Name));
                        }
                         
                        break;
                    }

                case StepProgressBar stepProgressBar when ctrl.GetType() == typeof(StepProgressBar):
                    {
                        for (int i = 0; i < stepProgressBar.Items.Count; i++)
                        {
                            // This key leaves out the bar's own name and uses only the form and
                            // the item name. The text goes into ContentBlock2.
                            stepProgressBar.Items[i].ContentBlock2.Caption = localize(getLocalizationKey(formName, stepProgressBar.Items[i].Name));
                        } 
                        break;
                    }
            }
        }
    }
}
