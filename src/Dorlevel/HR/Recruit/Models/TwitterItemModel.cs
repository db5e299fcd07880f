using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Recruit.Models
{
    public class TwitterItemModel : IModel
    {
        #region Properties
        /// <summary>
        /// Any binding or serialization by member name sees the lower-case name text.
        /// </summary>
        public string text { get; set; }
        #endregion
    } 
}
