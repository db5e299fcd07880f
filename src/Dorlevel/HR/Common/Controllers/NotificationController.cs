using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Notification;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO.Notification;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Web.Mvc.Helpers;

namespace Dorlevel.HR.Common.Controllers
{
/// <summary>
/// Bildirimler sayfası controller
/// </summary>
public class NotificationController : NHrController
{
#region Latest Notification Web Services

/// <summary>
/// Son okunmamış bildirimleri en yeniden en eskiye getiren servis
/// </summary>
public ActionResult GetLatestNotifications(int pageSize = int.MaxValue)
{
    int currentAppUserEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;
    NCriteria criteria = new NCriteria("EmployeeId", NCrType.Equal, currentAppUserEmployeeId) & new NCriteria("ReadDate", NCrType.FilterNull, "");
    List<NOrder> orders = new List<NOrder>() { new NOrder("NotificationId", NOrderDir.Desc) };
    var notificationsOfParty = BaseDAO.GetEntitiesByFilterAlias<NotificationEntity>(criteria, 1, pageSize, orders);
    return Json(notificationsOfParty, JsonRequestBehavior.AllowGet);
}

/// <summary>
/// Bildirimleri okundu olarak işaretler
/// </summary>
public ActionResult SetAsReadNotifications(string notificationIds)
{
    if (!String.IsNullOrEmpty(notificationIds)) //Id'ler verilmişse, işaretleme işlemine başla
    {
        string[] notificationIdsArr = notificationIds.Split(',');
        foreach (var notificationId in notificationIdsArr)
        {
            if (notificationId != "_")
            {
                var currentAppUserEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;
                var notificationOfParty = NotificationDAO.GetNotificationOfParty(currentAppUserEmployeeId, Convert.ToInt64(notificationId));
                NotificationDAO.SetAsRead(notificationOfParty);
            }
        }
    }

    return new JsonResult()
    {
        Data = "Ok",
        JsonRequestBehavior = JsonRequestBehavior.AllowGet
    };
}

public ActionResult DismissNotification(long reminderTs, int employeeId)
{
    string message = "";
    var isSucceeded = InternalDismissNotification(reminderTs, employeeId, out message);

    return Json(new AjaxJsonResult<bool>(isSucceeded), JsonRequestBehavior.AllowGet);
}

private Boolean InternalDismissNotification(long reminderTs, int partyId, out string message)
{
    message = "";
    return true;
}

public ActionResult SnoozeNotification(long reminderTs, string message, int delayMins, int partyId)
{
    string message2="";
    var isSucceeded = InternalDismissNotification(reminderTs, partyId, out message2);
    return Json(new AjaxJsonResult<bool>(isSucceeded), JsonRequestBehavior.AllowGet);
}

/// <summary>
/// Okunmamış bildirim sayısını getirir
/// </summary>
public ActionResult GetUnreadNotificationCount()
{
    int currentAppUserEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;

    NCriteria criteria = new NCriteria("EmployeeId", NCrType.Equal, currentAppUserEmployeeId) & new NCriteria("ReadDate", NCrType.FilterNull, "");

    int notificationCount = BaseDAO.GetEntitiesCountByFilter<NotificationEntity>(criteria);
    return Json(notificationCount, JsonRequestBehavior.AllowGet);
}

#endregion Latest Notification Web Services

#region Notification List Page Web Services

/// <summary>
/// Bildirimleri listeleyen sayfayı getirir
/// </summary>
public ActionResult NotificationList(bool b2eMode)
{
    ViewBag.b2eMode = b2eMode;
    return View();
}

/// <summary>
/// Bildirimleri getiren servis.
/// </summary>
[GridAction(EnableCustomBinding = true)]
public ActionResult _GetAllNotifications(GridCommand command)
{
    var currentAppUserEmployeeId = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;

    command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, currentAppUserEmployeeId));
    command.SortDescriptors.Add(new SortDescriptor { Member = "NotificationId", SortDirection = System.ComponentModel.ListSortDirection.Descending });

    var pageOfResult = CommonDAO.GetEntitiesByFilterAlias<NotificationEntity>(command.FilterDescriptors, command.Page, command.PageSize, command.SortDescriptors);
    foreach (var notification in pageOfResult.PageOfResults)
    {
        var temp = notification;
        temp.StrIsRead = (notification.IsRead == null || notification.IsRead == false) ? NLanguageResource.Translate(LangHRCommon.IsUnread) : NLanguageResource.Translate(LangHRCommon.IsRead);
    }
    return GridViewModel(new NGridData("AllNotifications", pageOfResult));
}

#endregion Notification List Page Web Services
}
}
