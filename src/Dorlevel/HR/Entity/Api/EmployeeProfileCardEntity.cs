using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.CustomAttributes;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Api
{
    public class EmployeeProfileCardEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// The photo is raw bytes and stays null unless set.
        /// </summary>
        public virtual byte[] ProfilePhoto { get; set; }
        public virtual string Name { get; set; }
        public virtual string Surname { get; set; }
        public virtual string FirstSurname { get; set; }
        public virtual string FullName
        {
            // Unlike the other full-name builders, this ignores any second name. It gives Name,
            // then FirstSurname if assigned, then Surname, so N, F and L give "N F L".
            get { return string.Format("{0} {1}", Name, FirstSurname.Assigned() ? FirstSurname + " " + Surname : Surname); }
        }
        public virtual string PositionName { get; set; }

        #region [ NEntity ]
        public override string EID { get { return EmployeeId.ToString(); } }
        #endregion

        #region [ NEntityStamps ]
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
