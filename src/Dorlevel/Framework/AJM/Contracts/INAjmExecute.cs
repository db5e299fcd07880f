using Dorlevel.Framework.Persister;

namespace Dorlevel.Framework.AJM.Contracts {
    /// <summary>
    /// Task çalıştırma talimatını uygulayacak olan interface.
    /// </summary>
    public interface INAjmExecute {

        /// <summary>
        /// Receives the task and job ids, persister, SSO id and task parameters in one object.
        /// </summary>
        void Execute(NAjmExecArgs args);

    }
}
