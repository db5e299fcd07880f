using Dorlevel.Services.SsoResources.Resx;

namespace Dorlevel.Services.SsoResources
{
    public class ResourceManager
    {
        public static string GetResultMessage(int resultCode)
        {
            // Resource keys are the code prefixed with "N", because resx names cannot start with a
            // digit. A missing or blank entry falls back to the bare code.
            var message = ResultMessages.ResourceManager.GetString("N" + resultCode);
            if (string.IsNullOrWhiteSpace(message))
                return resultCode.ToString();
            // For example, code 42 with message "Timeout" gives "42-Timeout".
            return string.Format("{0}-{1}", resultCode, message);
        }

        public static string GetSolutionMessage(int resultCode)
        {
            var solution = ErrorSolutions.ResourceManager.GetString("N" + resultCode);
            // Callers get an empty string rather than null when no solution text exists.
            if (string.IsNullOrWhiteSpace(solution))
                return string.Empty;
            return solution;
        }

        #region Accessors

        public static string Error
        {
            get { return Licensing.Error; }
        }

        public static string Warning
        {
            get { return Licensing.Warning; }
        }

        public static string Solution
        {
            get { return Licensing.Solution; }
        }

        public static string DefaultSolution
        {
            get { return ErrorSolutions.NoSolution; }
        }
        #endregion
    }
}
