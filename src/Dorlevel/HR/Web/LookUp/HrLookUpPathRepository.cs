using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;

namespace Dorlevel.HR.Web.LookUp
{
    public class HrLookUpPathRepository
    {
        /// <summary>
        /// Static, so every HrLookUpPathRepository instance shares one set of paths. Keys use the
        /// default comparer and are case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, bool> _repository = new Dictionary<string, bool>();

        internal HrLookUpPathRepository()
        {

        }

        /// <summary>
        /// Returns null for a null or unassigned path and for unknown paths. Otherwise it returns
        /// true.
        /// </summary>
        public bool? Get(string path)
        {
            if (!path.Assigned() || !_repository.ContainsKey(path))
                return null;

            return _repository[path];
        }

        public void Register(LookUpDefinition lookup)
        {
            if (lookup.AutoCompleteController.Assigned() && lookup.AutoCompleteAction.Assigned())
                Register(lookup.AutoCompleteController, lookup.AutoCompleteAction);

            if (lookup.LookUpController.Assigned() && lookup.LookUpAction.Assigned())
                Register(lookup.LookUpController, lookup.LookUpAction);

            if (lookup.CustomEditController.Assigned() && lookup.CustomEditAction.Assigned())
                Register(lookup.CustomEditController, lookup.CustomEditAction);
        }

        public void Register(string controller, string action)
        {
            // Example: controller "../Employee" and action "Find" give "/Employee/Find", the form
            // seen in Request.FilePath.
            var urlPath = controller.Replace("..", string.Empty) + "/" + action;
            Register(urlPath);
        }

        public void Register(string path)
        {
            // Registering the same path twice is ignored instead of throwing.
            if (!_repository.ContainsKey(path))
                _repository.Add(path, true);
        }
    }
}
