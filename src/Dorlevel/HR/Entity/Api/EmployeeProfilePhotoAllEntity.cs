using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Entity.Api
{
    public class EmployeeProfilePhotoAllEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// Photo bytes stay null until set; NameSurname arrives as one string rather than being
        /// built from parts.
        /// </summary>
        public virtual byte[] ProfilePhoto { get; set; }
        public virtual string NameSurname { get; set; }


        #region [ NEntity ]
        /// <summary>
        /// Identity is EmployeeId alone, giving one EID per employee.
        /// </summary>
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
