/*
 * Persisted record of one job execution for a task, linked through TaskId, holding the due and
 * actual execution times, the duration and the outcome. Its identity for the NEntity base is Id
 * rendered as a string, and ToDTO copies every stored field into an AjmJobStoreDTO for use outside
 * the entity layer.
 */
using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.DTO;

namespace Dorlevel.Framework.AJM.Entity
{
    internal class AjmJobStoreEntity : NEntity, IDisposable
    {
        public int Id
        {
            get;
            set;
        }

        public Nullable<int> TaskId
        {
            get;
            set;
        }

        public Nullable<DateTime> DueDatetime
        {
            get;
            set;
        }

        public Nullable<DateTime> ExecDatetime
        {
            get;
            set;
        }

        public Nullable<TimeSpan> ExecDuration
        {
            get;
            set;
        }

        public NAjmJobStatus Status
        {
            get;
            set;
        }

        public string StatusDetails
        {
            get;
            set;
        }

        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        #region Constructor(s)
        public AjmJobStoreEntity()
            : base()
        {
            // A new record reports Completed until a caller sets another status.
            Status = NAjmJobStatus.Completed;
        }

        public AjmJobStoreDTO ToDTO()
        {
            // Nullable values are copied as they are, so unset times stay null in the DTO.
            return new AjmJobStoreDTO
            {
                Id = Id,
                TaskId = TaskId,
                DueDatetime = DueDatetime,
                ExecDatetime = ExecDatetime,
                ExecDuration = ExecDuration,
                Status = Status,
                StatusDetails = StatusDetails
            };
        }
        #endregion

        #region IDisposable Members
        ~AjmJobStoreEntity()
        {
        }

        public void Dispose()
        {
        }
        #endregion
    }
}
