using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Notification
{
    public class NotificationContextEntity : IdCodeNameEntity
    {
        public override int Code { 
        
            get; set;
      
        }

        public override string Name
        {

            get; set;

        }

        /// <summary>
        /// Description has no storage of its own; writing it overwrites Name and reading it returns
        /// Name.
        /// </summary>
        public override string Description {
            get { return Name; }
            set { Name = value; }
        }
        
    }
}
