using System;

namespace Dorlevel.Reporting.Engine.RDL
{
    public class CommonRM : IDisposable
    {

        #region IDisposable Members
        public void Dispose()
        {
            // Nothing is released here; the only effect is that finalization is skipped.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
