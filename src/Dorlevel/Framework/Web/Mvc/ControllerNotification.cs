/*
 * Holds a serializable notification record a controller can carry (type, message, date, link and
 * redirect flags), plus two ModelState helpers that work as a pair: ValidateViewModel runs
 * data-annotation validation and pushes every failure into ModelState, and ToValidationMessage
 * flattens ModelState back into plain text.
 */
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    [Serializable]
    public class ControllerNotification
    {
        public ControllerNotificationType Type { get; set; }
        public string TypeDescription { get { return Type.ToString(); } }
        public string Message { get; set; }
        public bool LogIt { get; set; }
        public bool DrawLink { get; set; }
        public string LinkAction { get; set; }
        public DateTime Date { get; set; }
        public bool Redirect { get; set; }
    }

    public static class ControllerExtensions
    {
        public static void ValidateViewModel<TVm>(this Controller controller, TVm viewModelToValidate)
        {
            var validationContext = new ValidationContext(viewModelToValidate, null, null);
            var validationResults = new System.Collections.Generic.List<ValidationResult>();

            // The true argument checks all properties, not only Required ones. The bool result is
            // ignored because the failures are read from validationResults instead.
            Validator.TryValidateObject(viewModelToValidate, validationContext, validationResults, true);

            foreach (var validationResult in validationResults)
            {
                // A failure tied to no member goes under the empty key, which MVC treats as a
                // model-level error.
                controller.ModelState.AddModelError(validationResult.MemberNames.FirstOrDefault() ?? string.Empty, validationResult.ErrorMessage);
            }
        }

        public static String ToValidationMessage(this ModelStateDictionary ms)
        {
            string result = string.Empty;
            // Only the first error of each entry is kept, joined by newlines. For example, keys
            // Name and Age with one error each give "nameMsg\nageMsg". An empty dictionary gives
            // an empty string.
            if (ms.Count > 0)
                result = string.Join("\n", ms.Where((error) => error.Value.Errors.Count > 0).Select((error) => error.Value.Errors[0].ErrorMessage));

            return result;
        }
    }
}
