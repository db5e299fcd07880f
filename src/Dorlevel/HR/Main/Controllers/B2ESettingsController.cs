using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Lib.Customization.Portlet;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib.AutoMapperEngine;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// Settings pages for the B2E portlets. Each POST saves and then redirects to the
    /// SettingsTabMenu action with id 6, so every save lands on the same settings tab.
    /// </summary>
    public class B2ESettingsController : NHrController
    {

        public ActionResult B2ESettings()
        {
            return View();
        }

        #region Anasayfa Ayarları
        public ActionResult B2ESettingsHomepage()
        {
            B2EPortlets model = new B2EPortlets
            {
                WhoIsWho = PortletMetadataStore.GetPortlet<WhoIsWhoPortlet>()                
            };
            return View(model);
        }

        [HttpPost]
        public ActionResult B2ESettingsHomepage(B2EPortlets model)
        {
            if (!ModelState.IsValid)
                return View(model);


            // The posted WhoIsWho value is handed to the store unchanged; no default is built here
            // if binding left it null.
            PortletMetadataStore.SetPortlet<WhoIsWhoPortlet>(model.WhoIsWho);           
            
            AddSuccessNotification();
            return Redirect(Url.Action("SettingsTabMenu",
                "../HRMain/Settings",
                new { id = 6 }));
        }
        #endregion

        #region Izin Bilgilerim Ayarları
        public ActionResult B2ESettingsAbsence()
        {
            B2EPortlets model = new B2EPortlets
            {
                Absence = PortletMetadataStore.GetPortlet<AbsencePortlet>()
            };
            return View(model);
        }

        [HttpPost]
        public ActionResult B2ESettingsAbsence(B2EPortlets model)
        {
            if (!ModelState.IsValid)
                return View(model);

            // If the form posted no Absence data, an Absence portlet with all four info-tab fields
            // hidden is stored instead of null.
            if (model.Absence == null)
            {
                model.Absence = new AbsencePortlet()
                {
                    AbsenceInfoTab = new AbsenceInfoTab()
                    {
                        DateToEarnAbsenceVisible = false,
                        DaysThatWillBeEarnedVisible = false,
                        AbsenceFromPreviousYearsVisible = false,
                        AskedButNotUsedDaysVisible = false
                    }
                };
            }
            PortletMetadataStore.SetPortlet<AbsencePortlet>(model.Absence);
            AddSuccessNotification();
            return Redirect(Url.Action("SettingsTabMenu",
                "../HRMain/Settings",
                new { id = 6 }));
        }
        #endregion

        #region Finans Bilgilerim Ayarları
        public ActionResult B2ESettingsFinance()
        {
            // The form starts from an empty FinancePortlet; nothing is read back from the portlet
            // store.
            B2EPortlets model = new B2EPortlets();
            model.Finance = new FinancePortlet();
            return View(model);
        }

        [HttpPost]
        public ActionResult B2ESettingsFinance(B2EPortlets model)
        {
            if (!ModelState.IsValid)
                return View(model);

            if (model.Finance == null)
            {
                model.Finance = new FinancePortlet();
            }

            // Finance settings do not go through PortletMetadataStore. Only the payroll
            // confirmation text is saved, as the named setting
            // "B2ESettingsPayrollConfirmationText".
            SettingsEntity _settingsEntity = new SettingsEntity()
            {
                Name = "B2ESettingsPayrollConfirmationText",
                Value = model.Finance.PayrollInfoTab.B2ESettingsPayrollConfirmationText
            };

            SettingsHelper.Instance.Set(_settingsEntity);

            AddSuccessNotification();
            return Redirect(Url.Action("SettingsTabMenu",
                "../HRMain/Settings",
                new { id = 6 }));
        }
        #endregion
    }
}
