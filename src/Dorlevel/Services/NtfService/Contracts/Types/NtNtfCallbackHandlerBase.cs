using System;
using System.Timers;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Services.NtfService.Contracts.Types
{
    /// <summary>
    /// One-shot watchdog. Each SetMessage or IsAlive restarts the countdown. CheckAliveExpired is
    /// raised once if neither arrives within twice ClientValidationTimeoutSecs.
    /// </summary>
    public abstract class NtfCallbackHandlerBase: INNtfServiceCallback
    {
        protected abstract void DoSetMessage(NtfMessage message);

        private Timer timer = new Timer();

        public int ClientValidationTimeoutSecs { get; set; }

        public NtfCallbackHandlerBase()
        {
            ClientValidationTimeoutSecs = 10;
            timer.Elapsed += timer_Elapsed;
            timer.AutoReset = false;
            // Stays off until the first Enable, so a new handler does not raise CheckAliveExpired
            // by itself.
            Disable();
        }

        public delegate void CheckAliveExpiredHandler();

        public event CheckAliveExpiredHandler CheckAliveExpired;

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            timer.Enabled = false;
            if (CheckAliveExpired.Assigned())
                CheckAliveExpired();
        }

        public void Disable()
        {
            timer.Enabled = false;
        }

        public void Enable()
        {
            // Twice the timeout, e.g. 10 s gives 20000 ms. It is read on every Enable, so a
            // changed timeout applies from the next restart.
            timer.Interval = TimeSpan.FromSeconds(2 * ClientValidationTimeoutSecs).TotalMilliseconds;
            timer.Enabled = true;
        }

        public virtual void SetMessage(NtfMessage message)
        {
            Disable();
            DoSetMessage(message);
            Enable();
        }

        public void IsAlive()
        {
            // Disabling before enabling restarts the countdown from zero instead of letting the
            // old one run on.
            Disable();
            Enable();
        }
    }
}
