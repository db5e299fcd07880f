using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.User;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.User;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DTO.General;
using Dorlevel.Framework.Web.Mvc.Helpers;
using System.ComponentModel;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.User.Controllers
{
    public class AuthorizationController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(((short)NAuthorizationMenuItem.DGLJ).ToString() + (int)NMenuMainSection.User);
        }

        /// <summary>
        /// Yetkilendirme ekranı üzerinde kullanılan title
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangUser.Authorizations);
            }
        }

        /// <summary>
        /// Yetkilendirme Grubu Oluşturulması
        /// </summary>
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Add)]
        public ActionResult Add()
        {
            return View();
        }

        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(AuthorizationGroupDTO authGrpDto)
        {
            ModelState.Remove("Id");

            if (ModelState.IsValid)
            {
                using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
                {
                    var line = authGrpBusiness.Save(authGrpDto);

                    if (line)
                    {
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupList"));
                    }
                    else
                        ModelState.AddModelError("Error", "Kaydetme sırasında hata oluştu");
                }
            }

            return View(authGrpDto);
        }

        /// <summary>
        /// Yetkilendirme Grubu hareketi oluşturulacak Nesnenin belirlendiği ekran
        /// </summary>
        /// <param name="authGrpId">Yetkilendirme Grubu Id</param>
        public ActionResult AddRestriction(int authGrpId)
        {
            AuthorizationGroupObjDTO authGrpDto = new AuthorizationGroupObjDTO()
            {
                AuthGroupId = authGrpId
            };

            return View(authGrpDto);
        }

        /// <summary>
        /// Yetkilendirme Grubu Hareketi kaydetme
        /// </summary>
        /// <param name="authGrpDto">Yetkilendirme Grubu Hareketi</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Add)]
        public ActionResult AddRestriction(AuthorizationGroupObjDTO authGrpDto)
        {
            ModelState.Remove("Id");
            ModelState.Remove("MainRegion.Code");
            ModelState.Remove("SubRegion.Code");
            ModelState.Remove("OrgDepartment.Code");
            ModelState.Remove("OrgSection.Code");
            ModelState.Remove("OrgUnit.Code");
            ModelState.Remove("Position.Code");

            if (ModelState.IsValid)
            {
                using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
                {
                    var line = authGrpBusiness.SaveObject(authGrpDto);

                    if (line)
                    {
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupList"));
                    }
                    else
                       ModelState.AddModelError("Error", "Kaydetme sırasında hata oluştu");
                }
            }

            return View(authGrpDto);
        }

        /// <summary>
        /// Yetkilendirme grubu hareketi güncelle
        /// </summary>
        /// <param name="authGrpObjId">Yetkilendirme Grubu Hareketi Id</param>
        public ActionResult EditRestriction(int authGrpObjId)
        {
            AuthorizationGroupObjDTO authGrpDto = new AuthorizationGroupObjDTO();

            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                authGrpDto = authGrpBusiness.GetObjById(authGrpObjId, true);

                return View(authGrpDto);
            }
        }

        /// <summary>
        /// Yetkilendirme grubu hareketi güncelle
        /// </summary>
        /// <param name="authGrpDto">Yetkilendirme Grubu Hareketi</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Update)]
        public ActionResult EditRestriction(AuthorizationGroupObjDTO authGrpDto)
        {
            ModelState.Remove("MainRegion.Code");
            ModelState.Remove("SubRegion.Code");
            ModelState.Remove("OrgDepartment.Code");
            ModelState.Remove("OrgSection.Code");
            ModelState.Remove("OrgUnit.Code");
            ModelState.Remove("Position.Code");

            if (ModelState.IsValid)
            {
                using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
                {
                    var line = authGrpBusiness.SaveObject(authGrpDto);

                    if (line)
                    {
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupList"));
                    }
                    else
                        ModelState.AddModelError("Error", "Kaydetme sırasında hata oluştu");
                }
            }

            return View(authGrpDto);
        }

        /// <summary>
        /// Yetkilendirme grubu hareketleri ekranı
        /// </summary>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        public ActionResult EditRestrictions(int authGroupId)
        {
            ViewBag.AuthGroupId = authGroupId;

            return View();
        }

        /// <summary>
        /// Yetkilendirme grubu kullanıcıları ekranı
        /// </summary>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        public ActionResult EditUsers(int authGroupId)
        {
            ViewBag.AuthGroupId = authGroupId;

            return View();
        }

        /// <summary>
        /// Yetkilendirme grubuna eklenecek kullanıcıların seçim ekranı
        /// </summary>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        public ActionResult SelectUsers(int authGroupId)
        {
            ViewBag.AuthGroupId = authGroupId;
            return View();
        }

        /// <summary>
        /// Yetkilendirme Grubu çalışan ilişkisini oluşturur
        /// </summary>
        /// <param name="userIds">Kullanıcı Id'leri</param>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Add)]
        public ActionResult SaveAuthGroupUsers(int[] userIds, int authGroupId)
        {
            try
            {
                using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
                {
                    foreach (var userId in userIds)
                    {
                        var checkResult = authGrpBusiness.GetAuthGroupUserByUserId(authGroupId, userId);
                        //Changed for Checking Duplications
                        if (checkResult.Count == 0)
                            authGrpBusiness.SaveUser(new AuthorizationGroupUserDTO() { AuthGroupId = authGroupId, User = new UserLookUpDTO() { Code = userId } });
                    }
                    AddSuccessNotification();
                }
            }
            catch (Exception ex)
            {
                AddWarningNotification(ex.ToString());
            }
            return Json(Notifications);
        }

        /// <summary>
        /// Yetkilendirme grubu güncelle
        /// </summary>
        /// <param name="authGrpId">Yetkilendirme Grubu Id</param>
        public ActionResult Edit(int authGrpId)
        {
            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                var authGrpDto = authGrpBusiness.GetById(authGrpId, false);

                return View(authGrpDto);
            }
        }

        /// <summary>
        /// Yetkilendirme grubu güncelle
        /// </summary>
        /// <param name="authGrpDto">Yetkilendirme Grubu</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Update)]
        public ActionResult Edit(AuthorizationGroupDTO authGrpDto)
        {
            if (ModelState.IsValid)
            {
                using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
                {
                    var line = authGrpBusiness.Save(authGrpDto);

                    if (line)
                    {
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupList"));
                    }
                    else
                        ModelState.AddModelError("Error", "Kaydetme sırasında hata oluştu");
                }
            }

            return View(authGrpDto);
        }

        /// <summary>
        /// Yetkilendirme grubu silme
        /// </summary>
        /// <param name="authGrpId">Yetkilendirme Grubu Id</param>
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Delete)]
        public ActionResult Delete(int authGrpId)
        {
            return View(new AuthorizationGroupDTO
            {
                Id = authGrpId
            });
        }

        /// <summary>
        /// Yetkilendirme grubu silme
        /// </summary>
        /// <param name="authGrpId">Yetkilendirme Grubu Id</param>
        /// <param name="collection">Yetkilendirme Grubu Collection</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Delete)]
        public ActionResult Delete(int authGrpId, FormCollection collection)
        {
            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                authGrpBusiness.Delete(authGrpId);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupList"));
            }
        }

        /// <summary>
        /// Yetkilendirme grubu hareketi silme
        /// </summary>
        /// <param name="authGrpObjId">Yetkilendirme Grubu Hareketi Id</param>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        public ActionResult DeleteRestriction(int authGrpObjId, int authGroupId)
        {
            return View(new AuthorizationGroupObjDTO
            {
                Id = authGrpObjId,
                AuthGroupId = authGroupId
            });
        }

        /// <summary>
        /// Yetkilendirme grubu hareketi silme
        /// </summary>
        /// <param name="authGrpObjId">Yetkilendirme Grubu Hareketi Id</param>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        /// <param name="collection">Yetkilendirme Hareket Collection</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Delete)]
        public ActionResult DeleteRestriction(int authGrpObjId, int authGroupId, FormCollection collection)
        {
            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                authGrpBusiness.DeleteObject(authGrpObjId);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupObjList" + authGroupId));
            }
        }

        /// <summary>
        /// Yetkilendirme grubu kullanıcı ilişkisi silme
        /// </summary>
        /// <param name="authGrpUserId">Yetkilendirme Grubu Kullanıcı Id</param>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        public ActionResult DeleteUser(int authGrpUserId, int authGroupId)
        {
            return View(new AuthorizationGroupUserDTO
            {
                Id = authGrpUserId,
                AuthGroupId = authGroupId
            });
        }

        /// <summary>
        /// Yetkilendirme grubu kullanıcı ilişkisi silme
        /// </summary>
        /// <param name="authGrpUserId">Yetkilendirme Grubu Kullanıcı Id</param>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        /// <param name="collection">Yetkilendirme Hareket Collection</param>
        [HttpPost]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Delete)]
        public ActionResult DeleteUser(int authGrpUserId, int authGroupId, FormCollection collection)
        {
            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                authGrpBusiness.DeleteUser(authGrpUserId);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "AuthGroupUserList" + authGroupId));
            }
        }

        /// <summary>
        /// Yetkilendirme gruplarının listelendiği ekran
        /// </summary>
        /// <param name="authGroupDtos">Yetkilendirme Grupları</param>
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Select)]
        public ActionResult ListAuthorizationGroups(IList<AuthorizationGroupDTO> authGroupDtos)      
        {
            return View(authGroupDtos);
        }

        /// <summary>
        /// Yetkilendirme Grubunun verilerin kayıtlarını gösteren gridi oluşturur
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)NAuthorizationMenuItem.DGLJ, (int)NMenuMainSection.User, OperationType.Select)]
        public ActionResult _GetAuthorizationGroups(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Code",
                        SortDirection = ListSortDirection.Descending
                    }
                };

            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                FilterDTO filterDto = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<AuthorizationGroupDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<AuthorizationGroupDTO>().ToNOrderList()
                };

                var authGrpDto = authGrpBusiness.GetAuthGroups(filterDto, false, false);
                return GridViewModel(new NGridData<AuthorizationGroupDTO>("AuthGroupList", authGrpDto));
            }
        }

        /// <summary>
        /// Yetkilendirme Grubunun hareketlerini gösteren gridi oluşturur.
        /// </summary>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAuthorizationGroupObjects(GridCommand command, int authGroupId)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Id",
                        SortDirection = ListSortDirection.Ascending
                    }
                };

            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                FilterDTO filterDto = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<AuthorizationGroupObjDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<AuthorizationGroupObjDTO>().ToNOrderList()
                };
                var authGrpObjsDto = authGrpBusiness.GetAuthGroupObjects(filterDto, authGroupId);

                return GridViewModel(new NGridData<AuthorizationGroupObjDTO>(string.Format("AuthGroupObjList{0}", authGroupId), authGrpObjsDto));
            }
        }

        /// <summary>
        /// Yetkilendirme Grubunun kullanıcı ilişkilerini gösteren gridi oluşturur.
        /// </summary>
        /// <param name="authGroupId">Yetkilendirme Grubu Id</param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAuthorizationGroupUsers(GridCommand command, int authGroupId)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor
                    {
                        Member = "Id",
                        SortDirection = ListSortDirection.Ascending
                    }
                };

            using (AuthorizationGroupBusiness authGrpBusiness = new AuthorizationGroupBusiness())
            {
                FilterDTO filterDto = new FilterDTO()
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<AuthorizationGroupUserDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sortDescriptors.TransformEnumSortDescriptors<AuthorizationGroupUserDTO>().ToNOrderList()
                };
                var authGrpUsersDto = authGrpBusiness.GetAuthGroupUsers(filterDto, authGroupId);

                return GridViewModel(new NGridData<AuthorizationGroupUserDTO>(string.Format("AuthGroupUserList{0}", authGroupId), authGrpUsersDto));
            }
        }

        /// <summary>
        /// Bütün yetkilendirilmiş kullanıcıları gösteren gridi oluşturur.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetUserList(GridCommand command)
        {
            using (UserBusiness userBusiness = new UserBusiness())
            {
                var userDtos = userBusiness.GetUsersForLookUp(true);

                return GridViewModel(new NGridData<UserLookUpDTO>("UserList", userDtos));
            }
        }
    }
}
