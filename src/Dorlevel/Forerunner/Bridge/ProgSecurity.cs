using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Util;
using Dorlevel.Framework.Persister.Util.Extensions;

namespace Dorlevel.Forerunner.Bridge
{
    /// <summary>
    /// Members are explicit interface implementations, reachable only through an IProgramSecurity
    /// reference, not through ProgSecurity itself.
    /// </summary>
    public sealed class ProgSecurity : RCFRBridge.IProgramSecurity, RCFRBridge.IRedCode
    {
        /// <summary>
        /// Both start at -1 and nothing in this class changes them, so the interface always reports
        /// -1 for module and program.
        /// </summary>
        private int DorlevelModule = -1;
        private int DorlevelProgram = -1;

        #region IProgramSecurity Members

        bool RCFRBridge.IProgramSecurity.Delete
        {
            get { throw new NotImplementedException(); }
        }

        bool RCFRBridge.IProgramSecurity.Insert
        {
            get { throw new NotImplementedException(); }
        }

        int RCFRBridge.IProgramSecurity.DorlevelModule
        {
            get { return DorlevelModule; }
        }

        int RCFRBridge.IProgramSecurity.DorlevelProgram
        {
            get { return DorlevelProgram; }
        }

        bool RCFRBridge.IProgramSecurity.Query
        {
            get { throw new NotImplementedException(); }
        }

        bool RCFRBridge.IProgramSecurity.Update
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }
}
