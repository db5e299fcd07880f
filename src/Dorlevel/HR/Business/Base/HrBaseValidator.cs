using Dorlevel.HR.DTO;
using Dorlevel.HR.Lib.Exception;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Base
{
    public class HrBaseValidator<T> where T : IHRDTO
    {
        List<string> _validationMessages = new List<string>();

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<string> ValidationMessages
        {
            get
            {
                return _validationMessages;
            }
        }

        public virtual void Validate(T dto)
        {
            // Throws with every message added so far; nothing here clears them, so a reused
            // validator keeps throwing.
            if (_validationMessages.Count > 0)
            {
                throw new HrValidationException(_validationMessages);
            }
        }

        protected void AddMessage(string message)
        {
            _validationMessages.Add(message);
        }

    }
}
