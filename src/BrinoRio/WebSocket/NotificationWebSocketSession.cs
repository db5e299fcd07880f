using Dorlevel.Common;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using BrinoRio.Repository;
using Dorlevel.Utils;
using SuperWebSocket;
using System;
using System.Collections.Generic;
using System.Threading;

namespace BrinoRio.WebSocket
{
	/// <summary>
	/// Members without explicit values count on from 3 (cmdOnNewSession = 4 up to
	/// cmdGetWaitingInstantMessages = 7). Inserting a member before them changes their values.
	/// </summary>
	public enum WebSocketCommandType
	{
		cmdSessionInfo = 0,
		cmdSaveNotification = 1,
		cmdSaveAndPushNotifications = 2,
		cmdPushNotifications = 3,
		cmdOnNewSession,
		cmdOnSessionClose,
		cmdGetAllSessionsInfo,
		cmdGetWaitingInstantMessages
	}

	public class WebSocketCommand
	{
		public WebSocketCommandType CommandType { get; set; }
		public Object Data { get; set; }
		public NotificationModel Model { get; set; }
	}


	internal class NotificationWebSocketSession : WebSocketSession<NotificationWebSocketSession>
	{
		NetContextInfo _DorlevelSession;
		private static object LockSessionObj = new object();
		protected override void OnSessionClosed(SuperSocket.SocketBase.CloseReason reason)
		{
			base.OnSessionClosed(reason);
			// The base close runs first; the closed session's info is then broadcast to the
			// sessions that remain.
			DoSessionClosed();
		}
		private void DoSessionClosed()
		{
			LogMe.Add($"LogOff Session  UserId: {DorlevelSession.UserId} UserName: {DorlevelSession.UserName} DbName: {DorlevelSession.DbName} PID: {DorlevelSession.PID} DorlevelProgram: {DorlevelSession.DorlevelProgramId}", LogType.OnlyLogFile);
			WebSocketCommand cmd = new WebSocketCommand();
			cmd.CommandType = WebSocketCommandType.cmdOnSessionClose;
			cmd.Data = DorlevelSession;
			this.SendNotificationToAllClient(cmd);
			((NotificationWebSocketServer)this.AppServer).LogOff(this.DorlevelSession);
		}
		private void DoSessionRegistred()
		{
			LogMe.Add($"Resgistred Session  UserId: {DorlevelSession.UserId} UserName: {DorlevelSession.UserName} DbName: {DorlevelSession.DbName} PID: {DorlevelSession.PID} DorlevelProgram: {DorlevelSession.DorlevelProgramId}", LogType.OnlyLogFile);
			WebSocketCommand cmd = new WebSocketCommand();
			cmd.CommandType = WebSocketCommandType.cmdOnNewSession;
			cmd.Data = DorlevelSession;
			SendNotificationToAllClient(cmd);
			((NotificationWebSocketServer)this.AppServer).Loggon(this.DorlevelSession);
		}
		public void SendNotificationToAllClient(WebSocketCommand cmd)
		{
			var Sessions = this.AppServer.GetAllSessions();
			foreach (var session in Sessions)
			{
				session.SendNotification(cmd);
			}
		}

		private List<NetContextInfo> GetRegisteredDorlevelClients()
		{
			var items = new List<NetContextInfo>();
			System.Threading.Thread.Sleep(500);
			var Sessions = this.AppServer.GetAllSessions();
			foreach (var session in Sessions)
			{
				// Sessions that have not sent valid session info are left out of the list.
				if (session.DorlevelSession.Valid)
				{
					items.Add(session.DorlevelSession);
				}
			}
			return items;
		}
		public void SendRegisteredDorlevelClientsInfo()
		{
			var tmp = GetRegisteredDorlevelClients();
			WebSocketCommand cmd = new WebSocketCommand();
			cmd.CommandType = WebSocketCommandType.cmdGetAllSessionsInfo;
			cmd.Data = tmp;
			SendNotification(cmd);
		}
		public void SendUnreadInstantMessages()
		{
			lock (LockSessionObj)
			{
				using (NotificationRepo r = new NotificationRepo())
				{

					var WaitingMessages = r.GetUnreadInstantMessagesForRecipient(DorlevelSession.UserId);

					foreach (var m in WaitingMessages)
					{
						WebSocketCommand cmd = new WebSocketCommand();
						cmd.CommandType = WebSocketCommandType.cmdPushNotifications;
						cmd.Model = m;
						SendNotification(cmd);

					}
				}
			}
		}
		public NetContextInfo DorlevelSession
		{
			get
			{
				// WebSocketSessionID is rewritten on every read, so it always matches this
				// session.
				_DorlevelSession.WebSocketSessionID = this.SessionID;
				return _DorlevelSession;
			}
			set
			{
				// Every cmdSessionInfo stamps a new LoginDate and registers again, which repeats
				// the broadcast and OnLogged.
				_DorlevelSession = value;
				_DorlevelSession.WebSocketSessionID = this.SessionID;
				_DorlevelSession.LoginDate = System.DateTime.Now;
				DoSessionRegistred();
			}
		}
		public bool IsPrgEntegre { get; set; }
		public void GetDorlevelSessionID()
		{
			WebSocketCommand cmd = new WebSocketCommand();
			cmd.CommandType = WebSocketCommandType.cmdSessionInfo;
			SendNotification(cmd);

		}
		public NotificationWebSocketSession()
		{
			// Starting with an empty NetContextInfo means DorlevelSession is never null before
			// cmdSessionInfo arrives.
			_DorlevelSession = new NetContextInfo();
		}

		public bool CheckModelforSend(NotificationModel Model)
		{
			// When IsPrgEntegre is set, notifications of type FromLogo are withheld from this
			// session.
			if (IsPrgEntegre && Model.TYPE == NotificationType.FromLogo)
				return false;
			

			return true;
		}

		public void SendNotification(WebSocketCommand cmd)
		{
			// Commands without a model are sent unchanged; commands with a model are filtered by
			// release date, company and type.
			if (cmd.Model.isAssigned())
			{
				// Send loops pass the same cmd to every session, so this runs on one shared model
				// once per session.
				cmd.Model.DeCrypt();
				// A missing release date becomes MinValue, so the notification counts as already
				// released.
				if (cmd.Model.RELEASEDATE.isNotAssigned()) cmd.Model.RELEASEDATE = System.DateTime.MinValue;
				// A model with no company matches whatever database this session belongs to.
				var CompanyName = cmd.Model.COMPANY.isNotAssigned() ? DorlevelSession.DbName : cmd.Model.COMPANY;

				if (cmd.Model.RELEASEDATE < System.DateTime.Now && DorlevelSession.DbName.Equals(CompanyName))
				{
					if (CheckModelforSend(cmd.Model))
					{
						LogMe.Add($"Send Notification  Message Id: {cmd.Model.ID} ", LogType.OnlyLogFile);
						base.Send(JSonSerializer<WebSocketCommand>.Serialize(cmd));
					}
				}
			}
			else
				base.Send(JSonSerializer<WebSocketCommand>.Serialize(cmd));
		}
		public override void Send(string message)
		{
			base.Send(message);
		}
	}
}
