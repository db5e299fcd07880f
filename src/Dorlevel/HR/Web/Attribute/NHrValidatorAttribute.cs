/*
 * Action filter that runs a validator class before the action. It takes the action's IHRDTO
 * argument, creates the validator type given to the attribute, and calls its Validate method
 * through reflection. Failures reported as HrValidationException become ModelState errors, and the
 * action still runs. Any other exception ends in a thrown, wrapped Exception.
 */
using System;
using System.Reflection;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.Extensions;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Lib.Exception;

namespace Dorlevel.HR.Web.Attribute
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class NHrValidatorAttribute : ActionFilterAttribute
    {
        private Type _validatorType;

        public NHrValidatorAttribute(Type validatorType)
        {
            _validatorType = validatorType;
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);

            var actionName = filterContext.ActionDescriptor.ActionName;
            IHRDTO dto = null;
            // If several parameters are IHRDTO, the last one enumerated wins; with none, Validate
            // receives null.
            foreach (var key in filterContext.ActionParameters.Keys)
            {
                if (filterContext.ActionParameters[key] is IHRDTO)
                {
                    dto = (IHRDTO)filterContext.ActionParameters[key];
                }
            }

            var validator = Activator.CreateInstance(_validatorType);
            // Validate is found by name alone: GetMethod throws AmbiguousMatchException if the
            // validator has overloads of it, and Validate's return value is ignored.
            var validateMethodInfo = _validatorType.GetMethod("Validate");
            var methodParameters = new object[] { dto };
            try
            {
                validateMethodInfo.Invoke(validator, methodParameters);
            }
            catch (System.Exception e)
            {
                // MethodInfo.Invoke wraps whatever Validate throws in a TargetInvocationException,
                // so the validator's own exception is InnerException.
                var innerException = e.InnerException;

                if (innerException is HrValidationException)
                {
                    AddModelErrors(filterContext, innerException);
                }
                else
                {
                    // For any other failure Validate is called a second time. Whatever that call
                    // does, this branch ends by throwing, either the second call's wrapped
                    // exception or the first one.
                    try
                    {
                        validateMethodInfo.Invoke(validator, methodParameters);
                    }
                    catch (Exception re)
                    {
                        innerException = re.InnerException;
                        if (innerException is HrValidationException)
                        {
                            AddModelErrors(filterContext, innerException);
                        }
                        else
                        {
                            throw new Exception(re.Message, re);
                        }
                    }

                    throw new Exception(e.Message, e);
                }
            }

            base.OnActionExecuting(filterContext);
        }

        private static void AddModelErrors(ActionExecutingContext filterContext, Exception innerExc)
        {
            var innerException = (HrValidationException)innerExc;

            // Each message gets its own key (VldMsg0, VldMsg1 and so on), so two messages become
            // two separate ModelState entries rather than two errors under one key.
            int i = 0;
            foreach (var validationMessage in innerException.ValidationMessages)
            {
                filterContext.Controller.ViewData.ModelState.AddModelError($"VldMsg{i}", validationMessage);
                i++;
            }
        }
    }
}
