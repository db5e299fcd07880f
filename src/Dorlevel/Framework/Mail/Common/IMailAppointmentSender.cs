using System;

namespace Dorlevel.Framework.Mail.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Without a data contract, [Serializable] serialization works on the private fields, so
    /// renaming them changes the serialized form.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AppointmentInfo
    {
        /// <summary>
        /// Attendee lists start empty rather than null so callers can add to them directly; the
        /// setters can still replace them with null.
        /// </summary>
        public AppointmentInfo()
        {
            RequiredAttendees = new List<string>();
            OptionalAttendees = new List<string>();
        }
        /// <summary>
        /// Start and End are not checked against each other here.
        /// </summary>
        private DateTime _start;
        
        public DateTime Start
        {
            get { return _start; }
            set { _start = value; }
        }

        private DateTime _end;
        
        public DateTime End
        {
            get { return _end; }
            set { _end = value; }
        }

        private string _subject;
        
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _body;
        
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        private string _location;
        
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        private bool _isHtml;
        
        public bool IsHtml
        {
            get { return _isHtml; }
            set { _isHtml = value; }
        }

 
        private List<String> _requiredAttendees;
        public List<String> RequiredAttendees
        {
            get { return _requiredAttendees; }
            set { _requiredAttendees = value; }
        }

        private List<String> _optionalAttendees;
        public List<String> OptionalAttendees
        {
            get { return _optionalAttendees; }
            set { _optionalAttendees = value; }
        }

        private bool _saveCopy;
        public bool SaveCopy
        {
            get { return _saveCopy; }
            set { _saveCopy = value; }
        }
       
        

    }


}
