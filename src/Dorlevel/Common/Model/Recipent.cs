using System;
using Dapper.Contrib.Extensions;
using Dorlevel.Common.Interface;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// One row per user a notification is addressed to. NOTIFICATIONID holds the owning
    /// NotificationModel.ID.
    /// </summary>
    [Table("TBLRECIPIENTS")]
    public class RecipentModel: BaseModel,IRecipentModel
    {
        [Key]
        public override int ID { get; set; }
        public int NOTIFICATIONID { get; set; }
        public int SSOUSERID { get; set; }
        public int BRANCHCODE { get; set; }
        public DateTime? RECIPIENTDATE { get; set; }
        public DateTime? READDATE { get; set; }
    }
       
    
}
