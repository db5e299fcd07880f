namespace Dorlevel.Framework.Entity.Authorization2
{
    #region Using Directives
    #region .NET

using System;

    #endregion .NET

    #region Domain
 



    #endregion Domain

    #endregion Using Directives

    [Serializable]
    
    
        public class UserGroupEntity : NEntity,Dorlevel.Framework.Entity.Authorization2.Base.IUserGroup
        {
		#region IUserGroup members

        public virtual System.Nullable<Int32> Id { get; set; }

        public virtual System.Nullable<Int32> UserId { get; set; }

        public virtual System.Nullable<Int32> GroupId { get; set; }

		public virtual Dorlevel.Framework.Entity.Authorization2.Base.IUser User { get; set; }

		public virtual Dorlevel.Framework.Entity.Authorization2.Base.IGroup Group { get; set; }

#endregion IUserGroup members

		#region Entity Pk

		public override string EID
		{
			// EID is null while Id has no value, otherwise the Id as text; for example Id 42 gives
			// "42". User and Group are not part of the key.
			get { return Id.HasValue ? Id.ToString() : null; }
		}

		#endregion Entity Pk
	}

}
