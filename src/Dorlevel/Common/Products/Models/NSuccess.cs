using System;

namespace Dorlevel.Common.Products.Models
{
    [Serializable]
    public class MSuccess : MBase
    {
        /// <summary>
        /// Starts with the default success message, so IsValid is true.
        /// </summary>
        public MSuccess()
        {
            AddSuccessNotification();
        }
    }
}
