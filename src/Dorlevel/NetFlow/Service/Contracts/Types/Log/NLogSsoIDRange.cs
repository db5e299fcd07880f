namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    using System;
    using System.Runtime.Serialization;
    using Framework.Utils.Extensions;

    [Serializable]
    [DataContract(Name = "NLogSsoIDRange", Namespace = NWorkflowConstants.CONST_NAMESPACE)]
    public class NLogSsoIDRange : INLogRange
    {
        public NLogSsoIDRange()
        {
        }

        /// <summary>
        /// The array reference is kept, not copied. Later changes the caller makes to the array
        /// show up in DlgSSOIDs.
        /// </summary>
        public NLogSsoIDRange(int[] dlgSSOIDs)
        {
            DlgSSOIDs = dlgSSOIDs;
        }

        /// <summary>
        /// İşlemleri delege etmiş Sso id'leri
        /// </summary>
        [DataMember]
        public int[] DlgSSOIDs { get; private set; }


        /// <summary>
        /// This reports whether any delegating SSO id was supplied.
        /// </summary>
        public bool IsEmpty()
        {
            return DlgSSOIDs.IsEmpty();
        }
    }
}
