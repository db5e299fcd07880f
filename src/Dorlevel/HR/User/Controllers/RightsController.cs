/*
 * Serves the screens for viewing and editing one company's users' module and program rights
 * through RightsManager and UserDAO. Every call is scoped by the same application id and a company
 * key built from the logged-in user's company. The dropdown actions fill a module list and a
 * local-user list, and the grid action shows the program rights of the chosen user and module. The
 * update action sets the admin flag, then reloads that user's full rights. It swaps in the posted
 * programs for one module, folds program flags up into module flags and saves both lists back
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Rights;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Web.Attribute;
using Telerik.Web.Mvc;
using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Web.MLangSupport;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.User.Controllers
{
    [ForceCollationLatin1ToTurkishAttribute]
    public class RightsController : NHrController
    {
        /// <summary>
        /// Application id sent with every RightsManager call: 2 when HRWebConfiguration.IsDorlevel
        /// is set, otherwise 20.
        /// </summary>
        private static int _appId = (HRWebConfiguration.IsDorlevel ? 2 : 20);

        public override string PageTitle
        {
            get { return LangUser.T20.Translate(); }
        }

        /// <summary>
        /// Company key for all rights and admin lookups: the current company id followed by a fixed
        /// suffix. Local users are matched against this exact string.
        /// </summary>
        private string GetCompany()
        {
            return LogonDetail.Current.CompanyId.ToString() + "RCNIK";
        }

        #region Kullanıcı

        [NActionAuthorize((short)404, 5, OperationType.Görüntüleme)]
        public ActionResult List()
        {
            return View();
        }

        public ActionResult _GetModulSelectList(string text)
        {
            // Rights come from the logged-in user's SSO id, so the dropdown offers only modules
            // that user holds.
            var res = RightsManager.GetModulProgramRights(_appId, GetCompany(), "", LogonDetail.Current.SsoUserId);

            var modulRights = new List<ModulRightDTO>();

            if (res.ResultCode != ResultCodes.Error)
            {
                if (res.ModulRights.Assigned())
                {
                    if (HRWebConfiguration.IsDorlevel)
                    {
                        foreach(var i in res.ModulRights)
                        {
                            // In IsDorlevel mode only modules 400 through 417 inclusive are kept,
                            // so 399 is dropped and 417 is listed. Otherwise the whole list is
                            // passed on unchanged.
                            if (i.ModulNo >= 400 && i.ModulNo <= 417)
                                modulRights.Add(i);
                        }
                    }
                    else
                    {
                        modulRights = res.ModulRights;
                    }
                }
            }
            else
            {
                throw new Exception(res.ResultMessage);
            }

            return new JsonResult { Data = new SelectList(modulRights, "ModulNo", "ModulName") };
        }

        public ActionResult _GetLocalUserSelectList(string text)
        {
            // Only the first local-user group returned is used. If there is none, the list is
            // empty.
            var res = RightsManager.GetAppLocalUsers(_appId).FirstOrDefault();

            var data = new List<KullanpDTO>();

            if (res != null)
            {
                // Keeps users with a nonzero SSO id in this company who have a name or a user
                // name, sorted by user name.
                data = res.KullanpDTOs.Where(i => i.SsoUserId != 0 && i.Company == GetCompany() && (i.NameSurname != null || i.UserName != null)).OrderBy(i => i.UserName).ToList();
            }

            return new JsonResult { Data = new SelectList(data, "SsoUserId", "UserName") };
        }

        [GridAction]
        [NActionAuthorize((short)404, 5, OperationType.Görüntüleme)]
        public ActionResult _GetProgramRightsList(int? userId, int? modulId)
        {
            // Until both a user and a module are chosen, the grid is given an empty list and
            // RightsManager is not called.
            if (userId != null && modulId != null)
            {
                var res = RightsManager.GetModulProgramRights(_appId, GetCompany(), "", userId.Value);

                var data = new List<ProgramRightDTO>();

                if (res.ResultCode != ResultCodes.Error)
                {
                    if (res.ProgramRights.Assigned())
                    {
                        data = res.ProgramRights.Where(i => i.ModulNo == modulId).ToList();
                    }

                    return View(new GridModel(data));
                }
                else
                {
                    throw new Exception(res.ResultMessage);
                }
            }
            else
            {
                return View(new GridModel(new List<ProgramRightDTO>()));
            }
          
        }

        [GridAction]
        [HttpPost]
        public ActionResult _UpdateProgramRightsList(List<ProgramRightDTO> programRights, int ssoId, int? modulNo, bool isAdmin)
        {
            // Either the delete or the save permission is enough to allow the update.
            var silme = NAuthorizer.Authorize((short)404, 5, OperationType.Silme);
            var kayit = NAuthorizer.Authorize((short)404, 5, OperationType.Kayıt);

            if (silme || kayit)
            {
                if (isAdmin)
                {
                    // The admin flag is written before rights are read. If that read fails, the
                    // flag change has still been made.
                    UserDAO.SetAsAdminTrue(ssoId, GetCompany());
                }
                else
                {
                    UserDAO.SetAsAdminFalse(ssoId, GetCompany());
                }

                // İlk önce modül menüsündeki tüm programları tek bir seferde alıyoruz.
                var res = RightsManager.GetModulProgramRights(_appId, GetCompany(), "", ssoId);

                // Daha sonra güncellenecek modüle ait programları program listesinden çıkarıyoruz.
                var modulRights = new List<ModulRightDTO>();
                var allPrograms = new List<ProgramRightDTO>();

                if (res.ResultCode != ResultCodes.Error)
                {
                    if (res.ModulRights.Assigned())
                    {
                        modulRights = res.ModulRights;
                    }

                    if (res.ProgramRights.Assigned())
                    {
                        allPrograms = res.ProgramRights;
                    }
                }
                else
                {
                    Response.StatusCode = 500;
                    Response.Write(res.ResultMessage);
                    return null;
                }

                // The posted list replaces just this module's programs. For example, with stored
                // programs in modules 401 and 402 and modulNo 402, the 401 entries are kept, the
                // posted rows are added and the list is ordered by ModulNo.
                if (modulNo != null && modulNo != 0)
                {
                    var newList = allPrograms.Where(i => i.ModulNo != modulNo.Value).Concat(programRights).OrderBy(i => i.ModulNo).ToList();

                    SaveUserRights(ssoId, modulRights, newList);

                    return View(new GridModel(programRights));
                }
                else
                {
                    // With no module, or module 0, the stored programs are saved back unchanged
                    // and the grid is cleared.
                    SaveUserRights(ssoId, modulRights, allPrograms);

                    return View(new GridModel(new List<ProgramRightDTO>()));
                }
            }
            else
            {
                return JavaScript("alert('" + LangHRCommon.T334.Translate() + "');");
            }
        }

        /// <summary>
        /// Raises each module's flags to the OR of its own flags and those of its programs, then
        /// saves both lists in one call. A flag that is already true stays true. For example, a
        /// module with Silme false and programs with Silme false and true ends with Silme true. The
        /// module objects in mr are changed in place. Programs whose module is missing from mr do
        /// not affect any module but are still saved.
        /// </summary>
        private void SaveUserRights(int ssoId, List<ModulRightDTO> mr, List<ProgramRightDTO> pr)
        {
            foreach (var pitem in pr)
            {
                if (mr.Find(x => x.ModulNo == pitem.ModulNo) != null)
                {
                    if (!mr.Find(x => x.ModulNo == pitem.ModulNo).Silme)
                        mr.Find(x => x.ModulNo == pitem.ModulNo).Silme = pitem.Silme;

                    if (!mr.Find(x => x.ModulNo == pitem.ModulNo).Sorgu)
                        mr.Find(x => x.ModulNo == pitem.ModulNo).Sorgu = pitem.Sorgu;

                    if (!mr.Find(x => x.ModulNo == pitem.ModulNo).Düzeltme)
                        mr.Find(x => x.ModulNo == pitem.ModulNo).Düzeltme = pitem.Düzeltme;

                    if (!mr.Find(x => x.ModulNo == pitem.ModulNo).Kayit)
                        mr.Find(x => x.ModulNo == pitem.ModulNo).Kayit = pitem.Kayit;
                }
            }

            var res = RightsManager.SaveUserRights(_appId, GetCompany(), "", ssoId, mr.ToArray(), pr.ToArray());

            // A failed save only sets status 500 and writes the message. The calling action still
            // returns its grid view afterwards.
            if (res.ResultCode == ResultCodes.Error)
            {
                Response.StatusCode = 500;
                Response.Write(res.ResultMessage);
            }
        }

        public JsonResult IsUserAdmin(int ssoId)
        {
            // Admin status is read for the given SSO user within this company's key, and GET
            // requests are allowed.
            return Json(UserDAO.IsUserAdmin(ssoId, GetCompany()), JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
