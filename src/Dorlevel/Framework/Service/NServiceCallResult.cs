using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Service
{
    [Serializable, DataContract, ComVisible(false)]
    public class NServiceCallResult
    {
        private NServiceCallStatus callStatus;
        private string callStatusText;

        /// <summary>
        /// A new result reports OK with empty text until a caller sets a failure.
        /// </summary>
        public NServiceCallResult() : this(NServiceCallStatus.OK, string.Empty)
        {

        }

        /// <summary>
        /// Neither value is validated, so statusText may be null.
        /// </summary>
        public NServiceCallResult(NServiceCallStatus status, string statusText)
        {
            CallStatus = status;
            CallStatusText = statusText;
        }

        [DataMember()]
        public NServiceCallStatus CallStatus
        {
            get { return callStatus; }
            set { callStatus = value; }
        }

        [DataMember()]
        public string CallStatusText
        {
            get { return callStatusText; }
            set { callStatusText = value; }
        }

    }

}
