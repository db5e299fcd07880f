using System;
using System.Web.Mvc;
using Dorlevel.HR.Lib.Absence;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Absentee;


namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// Devamsızlık Kapatma da eski logları sistem için uygun hale getirme işlemleri burada gerçekleştirilir
    /// </summary>
    public class AbsenceConfigurationController : NController
    {
        /// <summary>
        /// Dönüşüm Penceresini Açar
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult AbsenceConvertion()
        {
            return View();
        }
        
        /// <summary>
        /// Düzeltme Penceresini Açar
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult AbsenceRecover()
        {
            return View();
        }                

        /// <summary>
        ///  Düzeltme Penceresi Onayla Butonuna Basıldığında Çalışır
        /// </summary>
        /// <returns>JsonResult</returns>
        [HttpPost]
        public JsonResult ExecuteAbsenceRecover()
        {
            try
            {
                // The check is repeated on every post, so the fix runs only while it still
                // applies. Otherwise nothing executes and the client is told to close the popup
                // and go home.
                if (AbsenceConfigurationUtil.ShowAbsenceFix())
                {
                    AbsenceConfigurationDAO.Execute();
                    // Success is reported only if Execute returned without throwing.
                    this.AddSuccessNotification();

                    return Json(Notifications);
                }
                else
                    return Json(new { RedirectUrl = Url.Action("Index", "../HRMain/Home/"), ClosePopup = true });
            }
            catch (Exception ex)
            {
                // Any failure is returned as a warning in the JSON body rather than an HTTP error.
                // A null inner exception adds nothing after the newline.
                this.AddWarningNotification(ex.Message + Environment.NewLine + ex.InnerException);
            }
            // This line is reached only after a caught exception.
            return Json(Notifications);
        }

        /// <summary>
        ///  Dönüşüm Penceresi Onayla Butonuna Basıldığında Çalışır
        /// </summary>
        /// <returns>JsonResult</returns>
        [HttpPost]
        public JsonResult ExecuteAbsenceConvertion()
        {
            try
            {
                // This is the same guard as the fix, for the first-time conversion. When it is
                // false the conversion does not run.
                if (AbsenceConfigurationUtil.ShowFirstTimeRunAbsence())
                {
                    AbsenceConfigurationDAO.ExecuteFirstTime();
                    this.AddSuccessNotification();

                    return Json(Notifications);
                }
                else
                    return Json(new { RedirectUrl = Url.Action("Index", "../HRMain/Home/"), ClosePopup = true });
            }
            catch (Exception ex)
            {
                this.AddWarningNotification(ex.Message + Environment.NewLine + ex.InnerException);
            }
            return Json(Notifications);
        }

        /// <summary>
        /// Düzeltme Penceresi Popup Olarak Açılıyorsa Onu Açar
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult ViewAbsenceRecoverPopUp()
        {
            return View();
        }
        /// <summary>
        /// Dönüşüm Penceresi Popup Olarak Açılıyorsa Onu Açar
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult ViewAbsenceConvertionPopUp()
        {
            return View();
        }
    }
}
