using System;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// Hidden from COM clients even when the assembly itself is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class GetEFaturaInckeyNoDbResult : DbResult
    {
        #region General

        /// <summary>
        /// INCKEYNO
        /// </summary>
        public Int32 InckeyNo { get; set; }

        #endregion

        #region ctor

        public GetEFaturaInckeyNoDbResult() : base() { }

        #endregion
    }
}
