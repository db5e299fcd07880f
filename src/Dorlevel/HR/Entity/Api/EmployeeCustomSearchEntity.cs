using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Api
{
    public class EmployeeCustomSearchEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }
        public virtual string Name { get; set; }
        public virtual string SecondName { get; set; }
        public virtual string Surname { get; set; }
        public virtual string FirstSurname { get; set; }
        public virtual YesNoEnum? Active { get; set; }
        public virtual int EntityId { get; set; }
        /// <summary>
        /// Each part is added only when assigned: SecondName goes after Name, and FirstSurname goes
        /// before Surname. So N, S, F and L give "N S F L". A null Name or Surname still leaves the
        /// separating space.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                return string.Format("{0} {1}",
                    SecondName.Assigned() ? Name + " " + SecondName : Name,
                    FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname);
            }
        }
        /// <summary>
        /// NameSurname is stored on its own and is not derived from the name parts.
        /// </summary>
        public virtual string NameSurname { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee._Position)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }
        [HRDisplayName(LangEmployee._PositionCode)]
        public virtual string PositionCode { get; set; }
        public virtual byte[] ProfilePhoto { get; set; }

        #region [ NEntity ]
        public override string EID { get { return EmployeeId.ToString(); } }
        #endregion
    }
}
