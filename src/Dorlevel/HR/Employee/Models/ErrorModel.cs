using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Employee.Models
{
    public class ErrorModel : IModel
    {
        /// <summary>
        /// Message text that ErrorController sets before rendering the "Error" view.
        /// </summary>
        public string Body { get; set; }
    }
}
