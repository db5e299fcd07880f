/*
 * Persisted task record that keeps its task description and settings as serialized strings while
 * exposing them as typed objects. Each typed getter deserializes its string on first use and
 * caches the result; assigning the string discards the cache, and assigning the object serializes
 * it back through the string setter, so the next read deserializes afresh. GetExecutionLimitMins
 * turns the settings' limit into minutes, and ToDTO hands out both typed objects.
 */
using System;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.DTO;

namespace Dorlevel.Framework.AJM.Entity
{
    internal class AjmTaskStoreEntity : NEntity, IDisposable
    {
        #region Members
        /// <summary>
        /// Cached typed forms of fTaskInfo and fSettings, rebuilt lazily by the object getters.
        /// </summary>
        private NAjmTaskInfo fTaskInfoObj = null;
        private NAjmTaskSettingsBase fSettingsObj = null;
        private string fTaskInfo = string.Empty;
        private string fSettings = string.Empty;
        #endregion

        #region Properties
        public int Id
        {
            get;
            set;
        }

        public Nullable<int> UserId
        {
            get;
            set;
        }

        public string Settings
        {
            get
            {
                return fSettings;
            }
            set
            {
                fSettings = value;
                // Clearing the cache keeps SettingsObj consistent with the string just stored.
                fSettingsObj = null;
            }
        }

        public string TaskInfo
        {
            get
            {
                return fTaskInfo;
            }
            set
            {
                fTaskInfo = value;
                fTaskInfoObj = null;
            }
        }

        public Nullable<DateTime> StartDateTime
        {
            get;
            set;
        }

        public Nullable<DateTime> LastExecDateTime
        {
            get;
            set;
        }

        public Nullable<DateTime> ExpireDateTime
        {
            get;
            set;
        }

        public NAjmJobStatus LastExecStatus
        {
            get;
            set;
        }

        public bool Completed
        {
            get;
            set;
        }

        public NAjmTaskInfo TaskInfoObj
        {
            get
            {
                // Deserialization runs only when nothing is cached, so later reads reuse the same
                // instance.
                if (fTaskInfoObj.NotAssigned())
                    fTaskInfoObj = NSerializer.DC.Deserialize<NAjmTaskInfo>(TaskInfo);
                return fTaskInfoObj;
            }
            set
            {
                // Goes through the TaskInfo setter, which clears the cached object; the passed
                // instance itself is not kept.
                this.TaskInfo = NSerializer.DC.Serialize(value);
            }
        }

        public NAjmTaskSettingsBase SettingsObj
        {
            get
            {
                if (fSettingsObj.NotAssigned())
                    fSettingsObj = NSerializer.DC.Deserialize<NAjmTaskSettingsBase>(Settings);
                
                return fSettingsObj;
            }
            set
            {
                this.Settings = NSerializer.DC.Serialize(value);
            }
        }

        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }
        #endregion

        public AjmTaskStoreEntity()
            : base()
        {
        }

        public int GetExecutionLimitMins()
        {
            // Converts the configured limit to minutes, e.g. 2 Hours gives 120 and 2 Days gives
            // 2880; any other unit is taken as already being minutes.
            switch (SettingsObj.ExecutionLimitUnit)
            {
                case NAjmTaskSettingsBase.TaskExecutionLimitUnit.Hours:
                    return (SettingsObj.ExecutionLimit * 60);
                case NAjmTaskSettingsBase.TaskExecutionLimitUnit.Days:
                    return (SettingsObj.ExecutionLimit * 60 * 24);
                // A result of 0 means NAjmWorkItem creates no abort timer for such tasks, since it
                // arms one only for a positive limit.
                case NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times:
                    return 0; // a count of runs, not a time limit: NAjmCache completes the task after that many runs
                default:
                    return SettingsObj.ExecutionLimit;
            }
        }

        #region IDisposable Members
        ~AjmTaskStoreEntity()
        {
        }

        public void Dispose()
        {
        }
        #endregion

        public AjmTaskStoreDTO ToDTO()
        {
            // Reading TaskInfoObj and SettingsObj here forces deserialization of both strings if
            // they have not been read yet; the store's LastExecStatus becomes the DTO's Status.
            return new AjmTaskStoreDTO
            {
                Id = Id,
                UserId = UserId,
                StartDateTime = StartDateTime,
                LastExecDateTime = LastExecDateTime,
                ExpireDateTime = ExpireDateTime,
                Status = LastExecStatus,
                Completed = Completed,
                TaskInfo = TaskInfoObj,
                Settings = SettingsObj
            };
        }
    }
}
