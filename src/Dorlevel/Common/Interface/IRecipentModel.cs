using System;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// A delivery of one notification to one user. READDATE stays null until the message is read.
    /// </summary>
    public interface IRecipentModel
    {
        int BRANCHCODE { get; set; }
        int ID { get; set; }
        int NOTIFICATIONID { get; set; }
        DateTime? READDATE { get; set; }
        DateTime? RECIPIENTDATE { get; set; }
        int SSOUSERID { get; set; }
    }
}
