using Dorlevel.Common;
using Dorlevel.Database.Repository;
using Dorlevel.Utils;
using SuperSocket.SocketBase;
using SuperSocket.SocketBase.Command;
using SuperSocket.SocketBase.Config;
using SuperSocket.SocketBase.Logging;
using SuperSocket.SocketBase.Protocol;
using SuperWebSocket;
using SuperWebSocket.Protocol;

namespace BrinoRio.WebSocket
{
	/// <summary>
	/// OnLogged and OnLogOff carry the session's DbName as the Company argument.
	/// </summary>
	public delegate void DoOnLogged(int UserId, string Company, int BranchId);
	public delegate void DoOnLogOff(int UserId, string Company, int BranchId);
	internal class NotificationWebSocketServer : WebSocketServer<NotificationWebSocketSession>
	{
		public string CustomerID { get; set; }
		public bool IsPrgEntegre { get; set; }
		public event DoOnLogged OnLogged;
		public event DoOnLogOff OnLogOff;
		public NotificationWebSocketServer()
		{
		}
		internal void Loggon(NetContextInfo SessionIfo)
		{
			OnLogged?.Invoke(SessionIfo.UserId, SessionIfo.DbName, SessionIfo.BranchId);
		}
		internal void LogOff(NetContextInfo SessionIfo)
		{
			OnLogOff?.Invoke(SessionIfo.UserId, SessionIfo.DbName, SessionIfo.BranchId);
		}

		/// <summary>
		/// This only forwards to the base registration. User details arrive later through
		/// cmdSessionInfo, so nothing user-specific is known at this point.
		/// </summary>
		protected override bool RegisterSession(string sessionID, NotificationWebSocketSession appSession)
		{
			bool ReturnResult = base.RegisterSession(sessionID, appSession);
			return ReturnResult;
		}
	}
}
