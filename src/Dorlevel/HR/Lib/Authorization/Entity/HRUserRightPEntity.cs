using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;

namespace Dorlevel.HR.Lib.Authorization.Entity
{
    public class HRUserRightPEntity : UserRightPBaseEntity
    {
        [NRequired]
        public virtual string Company { get; set; }
        public override string EID
        {
            get
            {
                // The key is UserId$Company$ModuleNo, for example "3$01$2", with no ProgramNo. A
                // UserId of 0 gives null.
                return this.UserId != default(int) ? string.Format("{0}${1}${2}", UserId, Company, ModuleNo) : null;
            }
        }
    }
}
