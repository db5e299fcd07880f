using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Timers;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.Services.NtfService.Contracts;
using Dorlevel.Services.NtfService.Contracts.DTO;
using Dorlevel.Services.NtfService.Contracts.Settings;
using Dorlevel.Services.NtfService.Entity;

namespace Dorlevel.Services.NtfService.Core
{
    public static class NNtfServiceExecution
    {
        private static System.Timers.Timer IsAliveTimer = null;
        private static System.Timers.Timer GlobalNtfMsgRemoveTimer = null;
        /// <summary>
        /// These defaults apply until Start reads the settings. Start raises them to at least 5
        /// seconds and 1 day.
        /// </summary>
        private static int ClientValidationTimeoutSecs = 5;
        private static int GlobalNtfMsgDelInDays = 14;

        #region definitions
        /// <summary>
        /// The key is the callback channel itself. It is concurrent because sessions subscribe and
        /// close while Parallel.ForEach is reading the keys.
        /// </summary>
        internal static ConcurrentDictionary<INNtfServiceCallback, CallbackInfo> CallbackDict = new ConcurrentDictionary<INNtfServiceCallback, CallbackInfo>();

        internal struct CallbackInfo
        {
            public string Subscriber;
            public string Id;

            public CallbackInfo(string subscriber, string id)
            {
                Subscriber = subscriber;
                Id = id;
            }
        }

        internal delegate void CBParallelExecutionBlockDelegate(INNtfServiceCallback cb);
        #endregion

        #region timer events
        /// <summary>
        /// Each client is pinged every ClientValidationTimeoutSecs. CBParallelExecution removes and
        /// closes any client whose IsAlive call throws.
        /// </summary>
        private static void IsAliveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CBParallelExecution(cb => { cb.IsAlive(); });
        }
        #endregion

        #region global tools methods

        private static void GlobalNtfMsgRemoveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The restart in finally keeps the daily schedule going after a failed run.
                GlobalNtfMsgRemoveTimer.Stop();

                using (var provider = new NPersister())
                {
                    // Deletes non-User messages that either have no expiry and are older than
                    // GlobalNtfMsgDelInDays, or whose expiry date has passed. A run on day 20 with
                    // 14 days deletes unexpiring rows stamped at or before day 6 00:00.
                    string query = string.Format(@"Delete from NtfMessagesEntity {0} 
                                                 where 
                                                 ({0}.MessageType<>:msgUSR) 
                                                  and
                                                 (
                                                  ({0}.ExpireDatetime is null and {0}.OperationDatetime<=:opDT)
                                                    or 
                                                  ({0}.ExpireDatetime<=:expDT)
                                                 )", "me");

                    provider.CreateQuery(query)
                        .SetParameter("opDT",
                            DateTime.Now.Date.AddDays(-GlobalNtfMsgDelInDays))
                        .SetParameter("expDT", DateTime.Now.Date)
                        .SetParameter("msgUSR", NtfMessageType.User)
                        .ExecuteUpdate();

                    provider.Commit();
                }
            }
            catch (Exception ex)
            {
                NSingleton<NTrace>.Instance().Error("Error executing query", ex);
            }
            finally
            {
                // The next run is set for the next local midnight. A run finishing at 00:00:03
                // waits about 23h59m57s.
                var nextrun = DateTime.Now.AddDays(1).Date;
                GlobalNtfMsgRemoveTimer.Interval = nextrun.Subtract(DateTime.Now).TotalMilliseconds;
                GlobalNtfMsgRemoveTimer.Start();

                NSingleton<NTrace>.Instance().Info($"Next cleanup time is set to {nextrun}");
            }
        }

        internal static void PersistMessage(NtfMessage message, DateTime? expireDT)
        {
            var operationDT = DateTime.Now;
            // The expiry is cut to a date. If that date's midnight is already past, it moves to
            // tomorrow 00:00. At 10:00, asking for today 18:00 gives tomorrow 00:00, and asking
            // for two days ahead at 08:00 gives that day at 00:00.
            var expirationDT = expireDT.NotAssigned()
                ? null
                : (DateTime?)((operationDT > expireDT.Value.Date)
                    ? DateTime.Now.AddDays(1).Date
                    : expireDT.Value.Date);
            
            BaseDAO.Save(new NtfMessagesEntity
            {
                MessageType = message.MsgType,
                OperationDatetime = operationDT.CropSeconds(),
                MessageContent = NDCSerialization.Serialize(message),
                ReceiverID = message.ReceiverID,
                ExpireDatetime = expirationDT
            });
        }

        /// <summary>
        /// Call back method in parallel execution 
        /// </summary>
        internal static void CBParallelExecution(CBParallelExecutionBlockDelegate codeBlock)
        {
            if (codeBlock.NotAssigned())
            {
                throw new ArgumentNullException(nameof(codeBlock));
            }

            // MaxDegreeOfParallelism must be positive or -1, and zero throws. That is why an empty
            // dictionary returns early.
            var count = CallbackDict.Keys.Count;

            if (count == 0)
            {
                return;
            }

            // One worker per client keeps a slow callback from delaying the others. Keys is a
            // snapshot, so clients added during the loop are skipped this round.
            var options = new ParallelOptions { MaxDegreeOfParallelism = count };
            System.Threading.Tasks.Parallel.ForEach(CallbackDict.Keys.AsEnumerable(), options, cb =>
            {
                try
                {
                    codeBlock(cb);
                }
                catch (Exception ex)
                {
                    CallbackInfo removedValue = new CallbackInfo();

                    // Any exception drops the client. TryRemove lets only one thread log and close
                    // it, and the later Closing handler then finds nothing.
                    if (CallbackDict.TryRemove(cb, out removedValue))
                    {
                        NSingleton<NTrace>.Instance().Warn($"Error on callback. Closing connection with key {removedValue.Id}");
                        NSingleton<NTrace>.Instance().Warn($"Error detail is : {ex.Message}");

                        NWcfServiceUtils.CloseConnection(cb as ICommunicationObject);
                    }
                }

            });
        }

        #endregion

        #region service tools
        public static void Start()
        {
            // Repeated calls do nothing while the timers exist. Stop sets them to null so Start
            // can run again.
            if (IsAliveTimer.Assigned())
            {
                return;
            }
            #region timers
            ClientValidationTimeoutSecs = NtfSettingsProvider.NtfSettings.ClientValidationTimeoutSecs;
            if (ClientValidationTimeoutSecs < 5)
            {
                ClientValidationTimeoutSecs = 5;
            }

            GlobalNtfMsgDelInDays = NtfSettingsProvider.NtfSettings.GlobalNtfMsgDelInDays;
            if (GlobalNtfMsgDelInDays < 1)
            {
                GlobalNtfMsgDelInDays = 1;
            }

            #region IsAlive Timer
            IsAliveTimer = new System.Timers.Timer();
            IsAliveTimer.Elapsed += IsAliveTimer_Elapsed;
            IsAliveTimer.Interval = TimeSpan.FromSeconds(ClientValidationTimeoutSecs).TotalMilliseconds;
            IsAliveTimer.AutoReset = true;
            IsAliveTimer.Start();
            #endregion

            #region GlobalNtfMsgRemoveTimer
            GlobalNtfMsgRemoveTimer = new System.Timers.Timer();
            GlobalNtfMsgRemoveTimer.Elapsed += GlobalNtfMsgRemoveTimer_Elapsed;
            GlobalNtfMsgRemoveTimer.AutoReset = false;
            // The first cleanup runs at the next midnight, not at startup.
            GlobalNtfMsgRemoveTimer.Interval = DateTime.Now.AddDays(1).Date.Subtract(DateTime.Now).TotalMilliseconds;
            GlobalNtfMsgRemoveTimer.Start();
            #endregion

            #endregion
        }

        public static void Stop()
        {
            if (IsAliveTimer.Assigned())
            {
                IsAliveTimer.Stop();
                IsAliveTimer.Dispose();
                IsAliveTimer = null;
            }

            if (GlobalNtfMsgRemoveTimer.Assigned())
            {
                GlobalNtfMsgRemoveTimer.Stop();
                GlobalNtfMsgRemoveTimer.Dispose();
                GlobalNtfMsgRemoveTimer = null;
            }
        }
        #endregion

        /// <summary>
        /// Returns null when the channel is not registered, for example when it was already removed
        /// after a failed callback.
        /// </summary>
        internal static CallbackInfo? RemoveCallback(INNtfServiceCallback sender)
        {
            var value = new CallbackInfo();

            if (CallbackDict.TryRemove(sender, out value))
            {
                return value;
            }

            return null;
        }
        #region subscription services
        internal static string Subscribe(INNtfServiceCallback Callback, string subscriberInfo, out int clientValidationTimeoutSecs)
        {
            clientValidationTimeoutSecs = ClientValidationTimeoutSecs;
            // The "N" format gives 32 hex digits without dashes. The same id appears in the
            // connect, close and error log lines.
            string id = Guid.NewGuid().ToString("N");
            CallbackDict.TryAdd(Callback, new CallbackInfo(subscriberInfo, id));

            NSingleton<NTrace>.Instance().Info($"Client connection with id '{id}' established");

            return id;
        }
        #endregion

        #region client services

        internal static List<NtfMessagesDTO> GetMessages(int ssoUserID, List<string> userGroups, DateTime? afterDT)
        {
            if (afterDT.Assigned())
            {
                afterDT = afterDT.Value.CropSeconds();
            }

            using (var session = new NPersister())
            {
                string query = @"Select {0}.Id as Id, {0}.MessageType as MessageType, {0}.ExpireDatetime as ExpireDatetime,
                                      {0}.OperationDatetime as OperationDatetime, {0}.MessageContent as MessageContent,
                                      {0}.ReceiverID as ReceiverID
                               from NtfMessagesEntity {0} 
                               where ({0}.MessageType=:msgBC or ({0}.MessageType=:msgUSR and {0}.ReceiverID=:usrID)";

                // The group clause is added only when groups are given, since an empty IN list
                // cannot be bound. The closing parenthesis below keeps afterdt ANDed with the
                // whole OR.
                if (!userGroups.IsEmpty())
                {
                    query += @"or ({0}.MessageType=:msgGR and {0}.ReceiverID in (:groupArr))";
                }

                query += ")";

                if (afterDT.Assigned())
                {
                    query += " and {0}.OperationDatetime>=:afterdt";
                }

                var queryProcessor = session.CreateQuery(string.Format(query, "ME"))
                    .SetParameter("msgBC", NtfMessageType.BroadCast)
                    .SetParameter("msgUSR", NtfMessageType.User)
                    .SetParameter("usrID", ssoUserID.ToString());

                // These parameters may be set only when the group clause exists.
                if (!userGroups.IsEmpty())
                {
                    queryProcessor
                        .SetParameter("msgGR", NtfMessageType.Group)
                        .SetParameterList("groupArr", userGroups);
                }

                if (afterDT.Assigned())
                {
                    queryProcessor = queryProcessor.SetParameter("afterdt", afterDT.Value);
                }

                // AliasToBean fills properties by alias name, so each select alias must match an
                // entity property.
                return queryProcessor
                    .SetResultTransformer(Transformers.AliasToBean<NtfMessagesEntity>())
                    .Enumerable<NtfMessagesEntity>()
                    .Select(e => e.ToDTO())
                    .ToList();
            }
        }

        /// <summary>
        /// Only User messages are deleted; ids of other types are ignored. The caller's list is
        /// consumed in batches of 50 to keep the IN list small, and all batches commit once at the
        /// end.
        /// </summary>
        internal static bool RemoveMessages(List<int> idList, out string error)
        {
            error = string.Empty;

            try
            {
                using (var session = new NPersister())
                {
                    while (idList.Count > 0)
                    {
                        var subset = idList.Take(50).ToList();
                        string query = string.Format("Delete from NtfMessagesEntity {0} where ({0}.MessageType=:msgUSR) and ({0}.Id in (:idlist))", "me");

                        session.CreateQuery(query)
                            .SetParameter("msgUSR", NtfMessageType.User)
                            .SetParameterList("idlist", subset)
                            .ExecuteUpdate();

                        // This removes every occurrence, including duplicates, so the list shrinks
                        // each pass and the loop ends.
                        idList.RemoveAll(i => (subset.IndexOf(i) > -1));
                    }

                    session.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Failures come back as false plus the message, not as an exception.
                error = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
