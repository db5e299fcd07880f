using System;
using System.Threading.Tasks;

namespace ValvaTia.Shared.Helpers
{
    /// <summary>
    /// Async metotları senkron kodda (WinForms) kilitlenmeden çalıştırır: görev, senkronizasyon bağlamı olmadan thread pool'da bekletilir.
    /// </summary>
    public static class AsyncHelper
    {
        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            return Task.Run(func).GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            Task.Run(func).GetAwaiter().GetResult();
        }
    }
}
