using DevExpress.XtraEditors;
using ValvaTia.Helper;
using ValvaTia.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValvaTia.WebReportWizard
{
    public partial class WizardReportPage : DevExpress.XtraEditors.XtraForm
    {
        private readonly WizardReportHelper _wizardReportHelper;
        private readonly WizardReportContainer _wizardReportContainer;
        private List<WizardReportPageBase> _wizardPages;
        private WizardReportContainer _wizardReportContainerCopy;
        private bool _webReportPublished = false;
        public WizardReportPage(WizardReportHelper wizardReportHelper, WizardReportContainer wizardReportContainer)
        {
            _wizardReportHelper = wizardReportHelper;
            _wizardReportContainer = wizardReportContainer;
            InitializeComponent();
            LocalizationHelper.localizeForm(this);

            ConfigureStepProgressBar();
        }
        private void ConfigureStepProgressBar()
        {
            // The indicator and the labels use the same green.
            stepProgressWizard.Appearances.ItemAppearance.ActiveIndicatorColor = Color.FromArgb(55, 168, 11);
            stepProgressWizard.Appearances.CommonActiveColor = Color.FromArgb(55, 168, 11); // for labels
            //change the color of the active state image
            stepProgressWizard.ItemOptions.Indicator.ActiveStateImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None; // to prevent image recoloring, when ItemAppearance.ActiveIndicatorColor changes
            //off animation of switching image displayed for the item's indicator
            stepProgressWizard.ItemOptions.Indicator.InactiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.SingleImage;
        }
        private void stepProgressWizard_SelectedItemChanged(object sender, StepProgressBarSelectedItemChangedEventArgs e)
        {
            btnPrevious.Visible = stepProgressWizard.SelectedItemIndex != 0;
            // Publish replaces Next on the last step. Both sit at the same location, so exactly
            // one of them is visible.
            btnPublish.Visible = stepProgressWizard.SelectedItemIndex == _wizardPages.Count - 1;
            btnNext.Visible = !btnPublish.Visible;
            _wizardPages[stepProgressWizard.SelectedItemIndex].RefreshPage();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Next advances only when the current page validates. An exception keeps the user
                // on the page and is shown as a warning.
                var validated = _wizardPages[stepProgressWizard.SelectedItemIndex].ValidatePage();
                if(validated)
                    navFrameWizard.SelectNextPage();
            }
            catch (Exception ex)
            {
                AppGlobal.ShowWarning(ex.Message);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            navFrameWizard.SelectPrevPage();
        }

        private void navFrameWizard_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // The frame drives the step bar, and SelectedItemChanged then updates the buttons and
            // refreshes the page.
            stepProgressWizard.SelectedItemIndex = navFrameWizard.SelectedPageIndex;
        }

        private void WizardPage_Load(object sender, EventArgs e)
        {
            try
            {
                // The clone must be taken before RemoveAll, so the copy keeps every item while the
                // original keeps only the selected ones.
                _wizardReportContainerCopy = _wizardReportContainer.Clone();
                _wizardReportContainer.Items.RemoveAll(f => !f.Selected);
                // The order must match navigationPage1-4 and the step items, because both
                // QueryControl and the step bar index into this list by position.
                _wizardPages = new List<WizardReportPageBase> {
                    new WizardReportPublish(_wizardReportContainerCopy){ Dock= DockStyle.Fill},
                    new WizardReportAuth(_wizardReportHelper, _wizardReportContainerCopy){ Dock= DockStyle.Fill},
                    new WizardScheduledTaskBrowser(_wizardReportContainerCopy){ Dock= DockStyle.Fill},
                    new WizardPublishSummaryBrowser(_wizardReportContainerCopy,_wizardReportContainer){ Dock= DockStyle.Fill}
                };
            }
            catch (Exception ex)
            {
                AppGlobal.ShowError(ex.Message, null);
            }
        }

        /// <summary>
        /// Pages are added to the frame only when it asks for them. If Load threw, the list stays
        /// null and nothing is added.
        /// </summary>
        private void navFrameWizard_QueryControl(object sender, DevExpress.XtraBars.Navigation.QueryControlEventArgs e)
        {
            if (_wizardPages == null) return;
            if (e.Page == navigationPage1)
                navigationPage1.Controls.Add((WizardReportPublish)_wizardPages[0]);
            if (e.Page == navigationPage2)
                navigationPage2.Controls.Add((WizardReportAuth)_wizardPages[1]);
            if (e.Page == navigationPage3)
                navigationPage3.Controls.Add((WizardScheduledTaskBrowser)_wizardPages[2]);
            if (e.Page == navigationPage4)
                navigationPage4.Controls.Add((WizardPublishSummaryBrowser)_wizardPages[3]);
        }

        private void WizardReportPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once published, the form closes without asking about lost progress.
            if (_webReportPublished)
            {
                e.Cancel = false;
                return;
            }
            if (IsAnyReportHasChanged())
            {
                e.Cancel = !AppGlobal.ConfirmYn(LocalizationHelper.localize("WizardReportPageWarning_LostProgress"));
                return;
            }
            e.Cancel = false;
        }

        /// <summary>
        /// The original holds only the items that were selected at Load. A selected item in the
        /// copy with no match by Id counts as a change.
        /// </summary>
        private bool IsAnyReportHasChanged()
        {
            var changedWizardReportItems = _wizardReportContainerCopy.Items.FindAll(p => p.Selected);
            foreach (var wizardReportItem in changedWizardReportItems)
            {
                var savedWizardReportItem = _wizardReportContainer.Items.FirstOrDefault(p => p.Id == wizardReportItem.Id);
                if (savedWizardReportItem == null) return true;
                if (!wizardReportItem.ObjectsEquals(savedWizardReportItem))
                    return true;
            }
            return false;
        }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            try
            {
                _wizardReportHelper.Publish(_wizardReportContainer, _wizardReportContainerCopy);
                // The flag is set only after Publish returns. A failed publish still asks before
                // closing.
                _webReportPublished = true;
                AppGlobal.ShowInfo(LocalizationHelper.localize("WizardReportPage_WebReportPublishSuccess"), null);
                Close();
            }
            catch (Exception ex)
            {
                AppGlobal.ShowError(ex.Message, null);
            }
        }
    }
}
