using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.AJM.Contracts {
    /// <summary>
    /// Task çalıştırma talimatı için argüman sınıfı.
    /// </summary>
    public class NAjmExecArgs {

        NReadOnlyDictionary<string, object> fTaskParams;
        NPersister fPersister;
        int fTaskId;
        int fJobId;
        int fSSOId;

        public NAjmExecArgs(int taskId, int jobId, NPersister persister, int ssoId, IDictionary<string, object> taskParams) {
            Persister = persister;
            // TaskParams wraps the given dictionary instead of exposing it directly, and its
            // setter is private, so only this constructor assigns it.
            TaskParams = new NReadOnlyDictionary<string, object>(taskParams);
            TaskId = taskId;
            JobId = jobId;
            SSOId = ssoId;
        }

        public NReadOnlyDictionary<string, object> TaskParams {
            get => fTaskParams;
            private set => fTaskParams = value;
        }

        /// <summary>
        /// Internal setters let code in this assembly reassign these values after construction,
        /// while callers outside see them read-only.
        /// </summary>
        public NPersister Persister {
            get { return fPersister; }
            internal set { fPersister = value; }
        }
        public int TaskId {
            get { return fTaskId; }
            internal set { fTaskId = value; }
        }
        public int JobId {
            get { return fJobId; }
            internal set { fJobId = value; }
        }
        public int SSOId {
            get { return fSSOId; }
            internal set { fSSOId = value; }
        }

    }
}
