using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Base for persisted entities; equality and hashing rest on EID and type.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class NEntity : IValidatable, ICloneable
    {
        private bool _skipValidation;

        public virtual bool SkipValidation { get { return _skipValidation; } set { _skipValidation = value; } }

        /// <summary>
        /// This method is a scaffold method. This method must implemented by the specific entities which inherts this one.
        /// the client side is responsible for providing a unique string value for this method, unless, NHibernate's 
        /// GetHashCode method will result in exception on generic classes. 
        /// SUGGESTION : Entity base class ids are string and should be unique. This can be nonpersistence values.
        /// </summary>
        public abstract string EID { get; }

        /// <summary>
        /// The base ignores this instance and returns the argument unchanged; subclasses override
        /// it to copy state.
        /// </summary>
        public virtual NEntity MergeTo(NEntity entity)
        {
            return entity;
        }

        /// <summary>
        /// Subclasses can override this to report their entity type instead of GetType(), which is
        /// what Equals compares.
        /// </summary>
        public virtual Type GetRealType()
        {
            return this.GetType();
        }

        /// <summary>
        /// A non-NEntity argument becomes null and so compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            NEntity entity = obj as NEntity;
            return Equals(entity);
        }

        //comparer
        public virtual bool Equals(NEntity obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            Type objRealType = obj.GetRealType();
            // Different real types are never equal, even if their EIDs match.
            if (!typeof(NEntity).IsAssignableFrom(objRealType) || !objRealType.Equals(this.GetRealType())) return false;
            if (ReferenceEquals(obj, this)) return true;
            NEntity other = obj;
            // Two distinct instances of the same real type are equal when their EIDs match.
            if (other.EID.Equals(this.EID)) return true;
            return false;
        }

        /// <summary>
        /// Uses GetType(), not GetRealType(). Example: UserEntity with EID "5" hashes the string
        /// "&lt;full type name&gt;_5".
        /// </summary>
        public override int GetHashCode()
        {
            // No EID yields the reference hash, so the hash changes once EID is assigned.
            if (string.IsNullOrEmpty(EID))
            {
                return base.GetHashCode();
            }
            else
            {
                string hashcb = this.GetType().ToString() + "_" + this.EID;
                return hashcb.GetHashCode();
            }
        }

        public virtual void DoBeforePersistence()
        {
        }

        #region ICloneable Members

        /// <summary>
        /// Returns null when NotAssigned reports true; otherwise returns the copy made by
        /// Objects.CloneObject.
        /// </summary>
        public virtual object Clone()
        {
            if (this.NotAssigned())
                return null;
            return Objects.CloneObject(this);
        }

        #endregion ICloneable Members
    }
}
