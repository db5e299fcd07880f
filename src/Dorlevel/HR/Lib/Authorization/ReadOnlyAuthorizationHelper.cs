using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Helper class to return appropriate message when limited users
    /// working in comparison mode performs write operation.
    /// </summary>
    public static class ReadOnlyAuthorizationHelper
    {
        /// <summary>
        /// Keyed by module number, so each module can allow only one report program. A listed pair
        /// is allowed for every operation, including writes.
        /// </summary>
        private static readonly IDictionary<int, int> _allowedReportProgramsByModule = new Dictionary<int, int>
        {
            { 401, 29 },    // Personeller Personel Raporlarý Çalýþan Listesi
            { 402, 9 },     // Puantaj Puantaj Giriþi Puantaj Ekraný
            { 403, 8 },     // Puantaj Puantaj Giriþi Devam Durumu
            { 407, 12 },    // Sigorta ve SSK Sigorta Raporlarý Sigorta Bildirgesi
            { 408, 4 },     // Kart Ýþlemleri Kart Okuma Zaman Raporlarý
            { 409, 3 },     // Kart Ýþlemleri Kart Okuma Zaman Raporlarý
            { 413, 16 },    // Servis Ýþlemleri Dashboard
            { 411, 6 }      // Yönetim Yetenek Ekranlarý Raporlar
        };

        /// <summary>
        /// Only these three operations are blocked for programs not listed above.
        /// </summary>
        private static readonly IList<OperationType> _writeOperations = new List<OperationType>
        {
            OperationType.Add,
            OperationType.Edit,
            OperationType.Delete
        };

        public static bool OperationAllowed(short moduleNo, int programNo, OperationType operation, out string message)
        {
            // message stays null whenever the operation is allowed.
            message = null;

            if (!Internal_OperationAllowed(moduleNo, programNo, operation))
            {
                message = LangHRCommon.UserIsReadOnly.Translate();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The report check must come first: listed report programs pass even for Add, Edit or
        /// Delete. Any other program passes only for operations outside the write list.
        /// </summary>
        private static bool Internal_OperationAllowed(int moduleNo, int programNo, OperationType operation)
        {
            if (IsReportAllowed(moduleNo, programNo))
                return true;

            if (IsWriteOperation(operation))
                return false;

            return true;
        }

        private static bool IsReportAllowed(int moduleNo, int programNo)
        {
            return _allowedReportProgramsByModule.ContainsKey(moduleNo)
                && _allowedReportProgramsByModule[moduleNo] == programNo;
        }

        private static bool IsWriteOperation(OperationType operation)
        {
            return _writeOperations.Contains(operation);
        }
    }
}
