using Dorlevel.Common;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;
using Dorlevel.Database.Repository;
using BrinoRio.GlobalNotification;
using BrinoRio.Repository;
using Dorlevel.Utils;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Command;
using SuperSocket.SocketBase.Config;
using SuperSocket.SocketBase.Logging;
using SuperSocket.SocketBase.Protocol;
using SuperWebSocket;
using SuperWebSocket.Protocol;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BrinoRio.WebSocket
{
	public static class WebSocketServerRunner
	{
		private static NotificationWebSocketServerManager _NotificationWebSocketServerManager=null;

		public static void Start(NotificationSettings settings)
		{
			
			// Only the first call creates and starts the manager. Later calls keep the stored
			// instance and ignore their settings, even if its Start threw.
			if (_NotificationWebSocketServerManager.isNotAssigned())
			{
				_NotificationWebSocketServerManager = new NotificationWebSocketServerManager(settings);
				_NotificationWebSocketServerManager.Start();
			}
			
		}
		public static NotificationWebSocketServerManager Instance { get { return _NotificationWebSocketServerManager; } }
	}
	public class NotificationWebSocketServerManager : IDisposable
	{

		NotificationWebSocketServer ws;
		public NotificationSettings settings;
		public event DoOnLogged OnLogged;
		public event DoOnLogOff OnLogOff;
		private System.Threading.Timer NotificationFromLogoTimer;
		private System.Threading.Timer SendWaitingNotificationTimer;
		private bool _startedWs = false;
		

		public NotificationWebSocketServerManager(NotificationSettings _settings)
		{
			
			settings = _settings;
			ws = new NotificationWebSocketServer();
			ws.NewMessageReceived += Ws_NewMessageReceived;
			ws.NewSessionConnected += Ws_NewSessionConnected;
			ws.OnLogged += Ws_OnLogged;
			ws.OnLogOff += Ws_OnLogOff;
			// If the customer ID cannot be read, the error is logged and an empty ID is kept, so
			// construction still succeeds.
			try
			{
				ws.CustomerID = UtiliyExtentions.GetCustomerID();
			}
			catch (Exception ex)
			{
				LogMe.Add(ex, "");
				ws.CustomerID = "";
			}
			try
			{
				ws.IsPrgEntegre = UtiliyExtentions.IsPrgEntegre();
			}
			catch (Exception ex)
			{
				LogMe.Add(ex, "");
				ws.IsPrgEntegre = false;
			}

		}

		private void Ws_OnLogOff(int UserId, string Company, int BranchId)
		{
			OnLogOff?.Invoke(UserId, Company, BranchId);
		}

		/// <summary>
		/// Waiting notifications for the user are queued before OnLogged listeners run.
		/// </summary>
		private void Ws_OnLogged(int UserId, string Company, int BranchId)
		{
			DoSendWaitingNotification(UserId);
			OnLogged?.Invoke(UserId, Company, BranchId);
		}
		public void DoCheckNotificationFromLogo(object obj)
		{
			GetGlobalNotification();
							
		}
		private void DoSendWaitingNotification(int RecipientUserID)
		{
			// This runs on the thread that assigned DorlevelSession, which is inside
			// Ws_NewMessageReceived under LockObj. Other incoming messages therefore wait out this
			// second.
			System.Threading.Thread.Sleep(1000);
			Task.Run(() =>
			{
				using (NotificationRepo r = new NotificationRepo())
				{
					List<int> WaitingMessages = r.GetWaitingNotifications(settings.WaitingNotificationTimeOutDay,RecipientUserID);

					foreach (int Id in WaitingMessages)
					{
						NotificationModel model = r.GetById(Id);

						// Notifications whose release date is still in the future stay waiting for
						// a later call.
						if (model.RELEASEDATE < DateTime.Now)
						{
							// A stored SSOUSERID of -1 pushes to every connected session;
							// otherwise only open recipient sessions get it.
							SendNotification(model, model.SSOUSERID == -1 ? true : false);
							System.Threading.Thread.Sleep(1000);
						}
					}
				}

			});

		}

		/// <summary>
		/// This is the timer callback, and it always passes -1 as the recipient.
		/// </summary>
		private void DoSendWaitingNotificationTimerEvent(object state)
		{
			DoSendWaitingNotification(-1);
		}

		/// <summary>
		/// Because this is async void, the timer callback returns before the requests finish, and
		/// all failures are only logged in the catch below.
		/// </summary>
		private async void GetGlobalNotification()
		{
			string url = $"{settings.LogoNotificationServiceUrl}/GetToken?CustomerID={ws.CustomerID}";
			string url2 = $"{settings.LogoNotificationServiceUrl }/GetNotifications?CustomerID={ws.CustomerID}";

			// For this customer ID, both requests also carry the machine name.
			if (ws.CustomerID == "17547")
			{
				url = $"{settings.LogoNotificationServiceUrl}/GetToken?CustomerID={ws.CustomerID}&ServerName={Environment.MachineName}";
				url2 = $"{settings.LogoNotificationServiceUrl }/GetNotifications?CustomerID={ws.CustomerID}&ServerName={Environment.MachineName}";
				
			}
			try
			{


				var client = new HttpClient();
				client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(@"application/json"));
				HttpResponseMessage response = await client.GetAsync(url);
				HttpContent content = response.Content;
				// The token request must come first: its decrypted TimeStamp is re-encrypted and
				// URL-encoded as EncryptedTimeStamp on the second request.
				string fToken = await content.ReadAsAsync<string>();
				string fDecryptedToken = new LogoCrypt().Decrypt(fToken);
				Token t = JSonSerializer<Token>.DeSerialize(fDecryptedToken);
				url2 = $"{url2}&EncryptedTimeStamp={System.Net.WebUtility.UrlEncode(new LogoCrypt().Encrypt(t.TimeStamp))}";
				// .Result blocks this thread until the notification list arrives.
				var items = client.GetStringAsync(url2).Result;
				List<GlobalNotifications> resultData = JSonSerializer<List<GlobalNotifications>>.DeSerialize(items);

				foreach (var item in resultData)
				{
					NotificationModel model = item.ConvetToNotificationModel();
					// Each item is inserted first, so SendMessageToAllClient can reload it from
					// the repository by model.ID.
					using (var r = new NotificationRepo())
					{
						r.Insert(model);
						SendMessageToAllClient(model.ID);

					}
				}

			}
			catch (Exception ex)
			{
				LogMe.Add(ex, "");

			}


		}

		public void Start()
		{

			try
			{
				ServerConfig cs = new ServerConfig();
				// The idle timeout is in seconds, so 3600 is one hour. 12088 bytes is about 11.8
				// KiB, and 10485760 is 10 * 1024 * 1024 bytes.
				cs.IdleSessionTimeOut = 3600;
				cs.MaxConnectionNumber = 1024;
				cs.ReceiveBufferSize = 12088; //12  kb;
				cs.ReceiveBufferSize = 12088; //12  kb;
				cs.MaxRequestLength = 10485760; //10 mb;
				cs.Port = settings.Port;

				// This is set before Setup and Start; the catch clears it again, so Dispose stops
				// the server only after a successful start.
				_startedWs = true;

				if (!ws.Setup(cs))
					throw new Exception("Dorlevel Notification Service WS Failed to setup!");
				if (!ws.Start())
					throw new Exception("Dorlevel Notification Service WS Failed to start!");

				LogMe.Add($"Dorlevel Notification Service is listening on Port : {settings.Port} Customer ID : {ws.CustomerID} PrgEntegre: {ws.IsPrgEntegre} ", LogType.OnlyLogFile);

			}
			catch (Exception ex)
			{
				_startedWs = false;
				LogMe.Add(ex, "");
				// The exception is logged and rethrown to the caller of Start.
				throw ex;
			}			

		}


		/// <summary>
		/// This asks the new client for its session info; the reply comes back as cmdSessionInfo.
		/// </summary>
		private void Ws_NewSessionConnected(NotificationWebSocketSession session)
		{
			session.GetDorlevelSessionID();

		}
		/// <summary>
		/// This static lock is shared by message handling and both SendNotification overloads.
		/// cmdSaveAndPushNotifications re-enters it through SendNotification, which works because
		/// Monitor locks are reentrant.
		/// </summary>
		private static object LockObj = new object();

		private void Ws_NewMessageReceived(NotificationWebSocketSession session, string value)
		{
			lock (LockObj)
			{


				// Messages that are not valid JSON are dropped without a reply.
				if (value.ValidateJSON())
				{
					WebSocketCommand cmd = JSonSerializer<WebSocketCommand>.DeSerialize(value);

					switch (cmd.CommandType)
					{
						case WebSocketCommandType.cmdSessionInfo:
							// Assigning DorlevelSession registers the session: it broadcasts
							// cmdOnNewSession and raises OnLogged, all while LockObj is held.
							session.DorlevelSession = JSonSerializer<NetContextInfo>.DeSerialize(cmd.Data.ToString());
							session.IsPrgEntegre = ws.IsPrgEntegre;
							break;
						case WebSocketCommandType.cmdGetAllSessionsInfo:
							session.SendRegisteredDorlevelClientsInfo();
							break;
						case WebSocketCommandType.cmdSaveNotification:
							InsertNotification(cmd);
							break;
						case WebSocketCommandType.cmdSaveAndPushNotifications:
							InsertNotification(cmd);
							// With ToAllClient false, only the model's listed recipients are
							// pushed to.
							SendNotification(cmd.Model);
							break;
						case WebSocketCommandType.cmdGetWaitingInstantMessages:
							session.SendUnreadInstantMessages();
							break;
					}
				}
			}


		}
		private void InsertNotification(WebSocketCommand cmd)
		{
			using (var r = new NotificationRepo())
			{
				r.Insert(cmd.Model);
			}

		}
		public void SendMessageToAllClient(int NotificationId)
		{

			NotificationModel model;
			using (NotificationRepo r = new NotificationRepo())
			{
				model = r.GetById(NotificationId);
			}


			SendNotification(model);
		}
		public void SendNotification(NotificationModel Model, bool ToAllClient = false)
		{
			lock (LockObj)
			{
				WebSocketCommand cmd = new WebSocketCommand();
				cmd.CommandType = WebSocketCommandType.cmdPushNotifications;
				cmd.Model = Model;
				if (ToAllClient)
				{
					var Sessions = ws.GetSessions(s => true);
					foreach (var session in Sessions)
					{			
						session.SendNotification(cmd);
					}
				}
				else
				{
					// Only recipients with no RECIPIENTDATE and a positive SSOUSERID are sent to.
					// A user with several open sessions gets the notification on each of them.
					foreach (var Recipent in cmd.Model.RECIPENTS.Where(r => r.RECIPIENTDATE.isNotAssigned() == true && r.SSOUSERID > 0))
					{
						var Sessions = ws.GetSessions(s => s.DorlevelSession.UserId == Recipent.SSOUSERID);
						foreach (var session in Sessions)
						{
							session.SendNotification(cmd);
						}

					}

				}
			}
		}
		/// <summary>
		/// This works like the recipient path above but limits delivery to sessions whose PID
		/// matches.
		/// </summary>
		public void SendNotification(NotificationModel Model, int PID)
		{
			lock (LockObj)
			{
				WebSocketCommand cmd = new WebSocketCommand();
				cmd.CommandType = WebSocketCommandType.cmdPushNotifications;
				cmd.Model = Model;
			
				foreach (var Recipent in cmd.Model.RECIPENTS.Where(r => r.RECIPIENTDATE.isNotAssigned() == true && r.SSOUSERID > 0) )
				{
					var Sessions = ws.GetSessions(s => s.DorlevelSession.UserId == Recipent.SSOUSERID && s.DorlevelSession.PID==PID);
					foreach (var session in Sessions)
					{
						session.SendNotification(cmd);
					}

				}
			}
		}

		public void Dispose()
		{
			
			if (_startedWs) ws.Stop();
		}
	}
}
