namespace Dorlevel.Services.Report.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReportServiceUserResult : NServiceCallResult
    {
        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        public ReportServiceUserResult() : base(NServiceCallStatus.Success, string.Empty)
        {

        }

        public ReportServiceUserResult(string userID, string userName) : base(NServiceCallStatus.Success, string.Empty)
        {
            this.UserID = userID;
            this.UserName = userName;
        }

        public ReportServiceUserResult(NServiceCallStatus status, string message) : base(status, message) { }
    }
}
