/*
 * Stamps entities just before NHibernate inserts them: the insert date and user name for auditable
 * types, and the session's branch and company ids for types that carry them. Each stamp is skipped
 * when the entity's matching NoAuto flag is set. Every value is set on the entity and also passed
 * to UpdateValue with the event's State array and persister, because NHibernate builds the
 * inserted row from that captured state.
 */
using Dorlevel.Framework.Persister.Hibernate.Listeners;
using NHibernate.Event;
using Dorlevel.Framework.Entity;
using System;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Security.Account;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.DataAccess
{
    [Serializable]
    public class HRPreInsertEventListener : NEventListener, IPreInsertEventListener
    {
        public bool OnPreInsert(PreInsertEvent @event)
        {
            var entity = @event.Entity;

            if (entity is IHaveStamp)
            {
                IHaveStamp auditable = entity as IHaveStamp;
                if (!auditable.NoAutoStamp)
                {
                    // An entity that implements both IHaveStamp and IOnlyHaveInsertStamp passes
                    // through both blocks and is stamped twice; the second DateTime.Now is the one
                    // kept.
                    auditable.InsertDate = System.DateTime.Now;
                    auditable.InsertedBy = LogonDetail.Current.UserInfo.UserName;

                    UpdateValue("InsertDate", @event.State, @event.Persister, auditable.InsertDate);
                    UpdateValue("InsertedBy", @event.State, @event.Persister, auditable.InsertedBy);
                }
            }

            if (entity is IOnlyHaveInsertStamp)
            {
                IOnlyHaveInsertStamp auditable = entity as IOnlyHaveInsertStamp;
                if (!auditable.NoAutoStamp)
                {
                    auditable.InsertDate = System.DateTime.Now;
                    auditable.InsertedBy = LogonDetail.Current.UserInfo.UserName;

                    UpdateValue("InsertDate", @event.State, @event.Persister, auditable.InsertDate);
                    UpdateValue("InsertedBy", @event.State, @event.Persister, auditable.InsertedBy);
                }
            }

            if (entity is IHaveBranchId)
            {
                IHaveBranchId hasBranch = entity as IHaveBranchId;

                if (!hasBranch.NoAutoBranchId)
                {
                    // BranchId is set only on insert; the update listener does not touch it.
                    hasBranch.BranchId = LogonDetail.Current.BranchId;
                    UpdateValue("BranchId", @event.State, @event.Persister, hasBranch.BranchId);
                }
            }

            if (entity is IHaveEntityId)
            {
                IHaveEntityId hasEntity = entity as IHaveEntityId;

                if (!hasEntity.NoAutoEntityId)
                {
                    hasEntity.EntityId = LogonDetail.Current.CompanyId;
                    UpdateValue("EntityId", (@event).State, (@event).Persister, hasEntity.EntityId);
                }
            }

            // Returning false lets the insert go ahead; returning true would veto it.
            return false;
        }

        public System.Threading.Tasks.Task<bool> OnPreInsertAsync(PreInsertEvent @event, System.Threading.CancellationToken cancellationToken)
        {
            // Runs the synchronous handler and wraps its result, so the async path stamps in
            // exactly the same way and never looks at the cancellation token.
            return System.Threading.Tasks.Task.FromResult(OnPreInsert(@event));
        }
    }
}
