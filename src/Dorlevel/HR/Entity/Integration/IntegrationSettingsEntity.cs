using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Integration {
    /// <summary>
    /// Hr_IntegrationSettings
    /// </summary>
    /// 
    public class IntegrationSettingsEntity : CodeNameEntity, IHaveStamp {
        /// <summary>
        /// Identity comes from Code, so EID below needs Code to be set.
        /// </summary>
        [HRDisplayName(LangHRCommon.Code)]
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangHRCommon.Name)]
        [NStringLength(255)]
        public override string Name { get; set; }

        [HRDisplayName(LangHRCommon.DatabaseName)]
        [NStringLength(255)]
        public virtual string DatabaseName { get; set; }

        [HRDisplayName(LangHRCommon.Username)]
        [NStringLength(255)]
        public virtual string Username { get; set; }

        /// <summary>
        /// DataType.Password only tells the UI how to render the field. It does not change what is
        /// stored.
        /// </summary>
        [HRDisplayName(LangHRCommon.Password)]
        [NStringLength(128)]
        [DataType(DataType.Password)]
        public virtual string Password { get; set; }

        /// <summary>
        /// These stamp fields satisfy IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual Nullable<DateTime> InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual Nullable<DateTime> UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

        /// <summary>
        /// A null Code makes this throw NullReferenceException.
        /// </summary>
        public override string EID { get { return this.Code.ToString(); } }
    }
}
