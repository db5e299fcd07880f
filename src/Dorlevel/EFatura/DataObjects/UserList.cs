using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    [XmlRoot("UserList")]
    [Serializable]
    [ComVisible(false)]
    public class UserList
    {
        #region Properties

        /// <summary>
        /// User elements sit directly under UserList, with no wrapper.
        /// </summary>
        [XmlElement("User")]
        public User[] Users;

        #endregion
    }
}
