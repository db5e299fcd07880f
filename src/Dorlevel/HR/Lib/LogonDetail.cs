/*
 * Holds the signed-in user's session details on top of LogonDetailBase. Every property reads and
 * writes the inherited property store through GetProperty and SetProperty, keyed by the property's
 * own name. The constructor seeds a company id of 0 and an empty pair list. The static Current
 * asks the base class for the active instance, typed as LogonDetail, and CreateProcessId builds a
 * string id from the user, the clock and the company.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity.Common;

namespace Dorlevel.HR.Lib
{
  public class LogonDetail : LogonDetailBase
	{
        public LogonDetail()
		{
            // Starts with company 0 and an empty, non-null list, so callers can add pairs to
            // KeyValuePairs without checking for null first.
            CompanyId = 0;
            KeyValuePairs = new List<KeyValuePair<string, string>>();
        }
		#region <properties>
		public virtual string UserName
		{
			get { return GetProperty<string>("UserName"); }
			set { SetProperty("UserName", value); }
		}
		public virtual int BranchId
		{
			get { return GetProperty<int>("BranchId"); }
			set { SetProperty("BranchId", value); }
		}
		public virtual int GroupId
		{
			get { return GetProperty<int>("GroupId"); }
			set { SetProperty("GroupId", value); }
		}
		public virtual string CompanyTitle
		{
			get { return GetProperty<string>("CompanyTitle"); }
			set { SetProperty("CompanyTitle", value); }
		}
        	public virtual DateTime? LastLoginDate
		{
			get { return GetProperty<DateTime?>("LastLoginDate"); }
			set { SetProperty("LastLoginDate", value); }
		}
		/// <summary>
		/// There is no setter here, so this returns whatever the property store holds under
		/// "MenuKey".
		/// </summary>
		public virtual string MenuKey
		{
			get { return GetProperty<string>("MenuKey"); }
		}

        public virtual int TenantId
        {
            get { return GetProperty<int>("TenantId"); }
            set { SetProperty("TenantId", value); }
        }

        /// <summary>
        /// The portal the user signed in through (B2E or the recruit portal; not set for the HR application)
        /// </summary>
        public virtual Dorlevel.HR.Entity.Common.PortalTypeEnum PortalType
        {
            get { return GetProperty<Dorlevel.HR.Entity.Common.PortalTypeEnum>("PortalType"); }
            set { SetProperty("PortalType", value); }
        }

        public List<KeyValuePair<string, string>> KeyValuePairs
        {
            get { return GetProperty<List<KeyValuePair<string, string>>>("KeyValuePairs"); }
            set { SetProperty("KeyValuePairs", value); }
        }

        public IUserInfo UserInfo
        {
            get { return GetProperty<IUserInfo>("UserInfo"); }
            set { SetProperty("UserInfo", value); }
        }

        /// <summary>
        /// The new modifier hides the base Current, so callers get a LogonDetail without casting.
        /// </summary>
        public static new LogonDetail Current
		{
			get
			{
                return LogonDetailBase.Current<LogonDetail>();
			}
		}

        /// <summary>
        /// Joins UserName, the current local time as DateTime.ToBinary (a long that also encodes
        /// the DateTimeKind), "#" and CompanyId. For example, user "user1" in company 5 gives
        /// "user1&lt;binary&gt;#5". Two calls within the same clock tick return the same id.
        /// </summary>
        public string CreateProcessId()
        {
            return this.UserName + DateTime.Now.ToBinary() + "#" + this.CompanyId;
        }
		#endregion

       
	}
}
