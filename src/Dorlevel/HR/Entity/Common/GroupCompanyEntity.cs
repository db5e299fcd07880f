using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Uses the same Code and Name limits as CompanyEntity (8 and 60). EID is the Code.
    /// </summary>
    public class GroupCompanyEntity : CodeNameEntity
    {
        #region OvverideProperties
        [NStringLength(8)]
        public override String Code { get; set; }

        [NStringLength(60)]
        public override String Name { get; set; }

        public override String EID
        {
            get { return Code; }
        }
        #endregion

        #region Constructor
        public GroupCompanyEntity()
        {
        }
        #endregion
    }
}
