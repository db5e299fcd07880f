using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.AJM.Entity
{
    internal class AjmLogEntity : NEntity, IDisposable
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

        public Nullable<DateTime> LogDateTime
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public string Exception
        {
            get;
            set;
        }

        /// <summary>
        /// EID is the integer Id as text, so entities sharing an Id share an EID, and one whose Id
        /// was never set reports "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        #region IDisposable Members
        ~AjmLogEntity()
        {
        }

        public void Dispose()
        {
        }
        #endregion
    }
}
