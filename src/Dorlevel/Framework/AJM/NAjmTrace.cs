#region

using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;

#endregion

namespace Dorlevel.Framework.AJM
{
    /// <summary>
    /// Extension methods that tag trace messages with a task id so the database listener can store
    /// them per task.
    /// </summary>
    public static class NAjmTrace
    {
        static NAjmTrace()
        {
        }

        private static NAjmTraceMsgPack BuildMessagePack(NTraceLevel level, String message, Exception error, Int32 taskId)
        {
            return new NAjmTraceMsgPack
                       {
                           Level = level,
                           Message = message,
                           Ex = error,
                           TaskID = taskId
                       };
        }

        public static void Initialize(NAjmTraceSettings ajmTraceSettings = null)
        {
            // Explicit settings take precedence, and the config key is read only when no settings
            // are passed. Each call adds another listener, so calling this more than once writes
            // each message more than once.
            if ((ajmTraceSettings.Assigned() && ajmTraceSettings.EnableDbLog) ||
                (ajmTraceSettings.NotAssigned() && NAppSettings.ReadSetting("ntrace.enabledblog", false)))
                Trace.Listeners.Add(new NAjmTraceDBWriter());
        }

        public static void Fatal(this NTrace traceSource, Int32 taskID, String message)
        {
            traceSource.Fatal(BuildMessagePack(NTraceLevel.Fatal, message, null, taskID));
        }

        public static void Fatal(this NTrace traceSource, Int32 taskID, String message, Exception e)
        {
            traceSource.Fatal(BuildMessagePack(NTraceLevel.Fatal, message, e, taskID));
        }

        /// <summary>
        /// Overloads taking only an exception log an empty message.
        /// </summary>
        public static void Fatal(this NTrace traceSource, Int32 taskID, Exception e)
        {
            traceSource.Fatal(BuildMessagePack(NTraceLevel.Fatal, String.Empty, e, taskID));
        }

        public static void Error(this NTrace traceSource, Int32 taskID, String message)
        {
            traceSource.Error(BuildMessagePack(NTraceLevel.Error, message, null, taskID));
        }

        public static void Error(this NTrace traceSource, Int32 taskID, String message, Exception e)
        {
            traceSource.Error(BuildMessagePack(NTraceLevel.Error, message, e, taskID));
        }


        public static void Error(this NTrace traceSource, Int32 taskID, Exception e)
        {
            traceSource.Error(BuildMessagePack(NTraceLevel.Error, String.Empty, e, taskID));
        }

        public static void Info(this NTrace traceSource, Int32 taskID, String message)
        {
            traceSource.Info(BuildMessagePack(NTraceLevel.Info, message, null, taskID));
        }

        public static void Warn(this NTrace traceSource, Int32 taskID, String message)
        {
            traceSource.Warn(BuildMessagePack(NTraceLevel.Info, message, null, taskID));
        }


        public static void Verbose(this NTrace traceSource, Int32 taskID, String message)
        {
            traceSource.Verbose(BuildMessagePack(NTraceLevel.Verbose, message, null, taskID));
        }
    }

    internal class NAjmTraceDBWriter : TextWriterTraceListener
    {
        public override void WriteLine(Object o)
        {
            // Only messages built by NAjmTrace carry a task id and are written; all other trace
            // output is ignored.
            if (!(o is NAjmTraceMsgPack)) return;

            IDbConnection conn = null;
            IDbCommand cmd = null;

            try
            {
                var pack = (NAjmTraceMsgPack) o;

                // Without a default connection string nothing is written and no error is raised.
                if (NEnvironment.ConnectionStrings.ContainsKey(NEnvironment.DefaultConnectionStringName))
                {
                    var connstr = NEnvironment.ConnectionStrings[NEnvironment.DefaultConnectionStringName];

                    var df = DbProviderFactories.GetFactory(NEnvironment.DBTypeInvariantName);
                    conn = df.CreateConnection();
                    conn.ConnectionString = connstr;

                    cmd = df.CreateCommand();
                    cmd.Connection = conn;

                    cmd.CommandText = String.Format("INSERT INTO AJMLOG (TASKID,LOGDATE,MESSAGE,EXCEPTION) values({0},{1},{2},{3})",
                                                    NDbUtil.GetParam("TASKID"), NDbUtil.GetParam("LOGDATE"), NDbUtil.GetParam("MESSAGE"), NDbUtil.GetParam("EXCEPTION"));

                    var val = pack.TaskID as Object;
                    if (val.NotAssigned()) val = DBNull.Value;

                    NDbUtil.AddParameter(cmd, "TASKID", val);
                    // The timestamp is the local time of the writing process, taken when the row
                    // is written.
                    NDbUtil.AddParameter(cmd, "LOGDATE", DateTime.Now);
                    // A null message or a missing exception is stored as an empty string, not as
                    // NULL.
                    NDbUtil.AddParameter(cmd, "MESSAGE", pack.Message ?? String.Empty);

                    NDbUtil.AddParameter(cmd, "EXCEPTION",
                                         pack.Ex.Assigned() ? NTraceUtils.GetBaseExceptionMessage(pack.Ex) : String.Empty);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                // The connection is null when the factory or connection string lookup failed
                // before it was created.
                if (conn.Assigned())
                {
                    if (conn.State == ConnectionState.Open) conn.Close();
                    conn.Dispose();
                }
            }
        }
    }
}
