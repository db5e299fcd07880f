/*
 * Turns exceptions into fixed user-facing messages and writes errors to the Elmah log.
 * ToUserFriendlyMessage walks the InnerException chain to the first SqlException and hands it to
 * GetDbSpesificErrorMessage, which matches its message text against known SQL Server error
 * wordings; every other case yields the generic message. The logging overloads all end in
 * LogExceptionToElmah, which takes the error log from the current HTTP context.
 */
using System;
using Dorlevel.HR.Lib.Integration;
using System.Data.SqlClient;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Lib
{
    public static class ErrorExtensions
    {
        public static string ToUserFriendlyMessage(this System.Exception ex) 
        {
            if (CommonExtension.Assigned(ex))
            {
                SqlException sqlEx = null;

                // Only inner exceptions are inspected, never ex itself. For example, with
                // Exception → Exception → SqlException, ex advances once, and then its inner
                // SqlException is caught and the loop breaks.
                while (true) 
                {
                    if (CommonExtension.Assigned(ex.InnerException))
                    {
                        if (ex.InnerException is SqlException)
                        {
                            sqlEx = ex.InnerException as SqlException;
                            break;
                        }
                        else
                            ex = ex.InnerException;
                    }
                    else
                        break;
                }

                // When the chain has no SqlException, or ex is null, control falls through to the
                // generic message.
                if (CommonExtension.Assigned(sqlEx))
                    return GetDbSpesificErrorMessage(sqlEx);
            }

            return "İşlem sırasında beklenmeyen hata oluştu.";
        }

        static string GetProgramaticErrorMessage(System.Exception ex)
        {
            // A PayrollIntegrationException gets the missing-payroll-integration text; any other
            // type gets the generic text.
            if(ex is PayrollIntegrationException)
            {
                return "Uygulamanın Bordro Entegrasyonu yok. Bu işlemi gerçekleştirmek için Bordro Entegrasyonuna ihtiyacınız vardır.";
            }

            return "İşlem sırasında beklenmeyen hata oluştu.";
        }

        public static string GetDbSpesificErrorMessage(SqlException sqlException)
        {
            // Matching uses case-sensitive substrings of the server's English message, and the
            // first rule that matches wins, so order matters. A message with both "duplicate key
            // row" and "unique index" returns the unique-index text before the primary-key rule is
            // tried.
            var message = sqlException.Message;

            if (message.Contains("UPDATE fails") && message.Contains("not allow nulls"))
            {
                return "Kayıt güncellenirken hata oluştu. Boş değer girilemez.";
            }
            if (message.Contains("INSERT fails") && message.Contains("not allow nulls"))
            {
                return "Veri kaydı sırasında hata oluştu. Boş değer girilemez.";
            }
            if (message.Contains("DELETE statement") && message.Contains("REFERENCE constraint"))
            {
                return "Silmek istediğiniz kayıt kullanılmaktadır. Silme işlemini gerçekleştirebilmek için ilk önce ilgili kaydın referanslarını silmeniz gerekmektedir.";
            }
            if (message.Contains("duplicate key row") && message.Contains("unique index"))
            {
                return "Veri kaydı sırasında veri tutarsızlığı oluştu. Girilen değerlerin benzersiz(unique) olması gerekmektedir.";
            }
            if (message.Contains("Violation") && message.Contains("PRIMARY KEY") && message.Contains("duplicate key"))
            {
                return "Veri kaydı sırasında hata oluştu. Primary key kısıtlaması ihlal edildi. Yinelenen anahtar değer eklenemiyor.";
            }
            if (message.Contains("No row with the given identifier exists"))
            {
                return "Kayıt bulunamadı.";
            }

            // Any SqlException whose text matches no rule gets this general database message.
            return "Veritabanından kaynaklı hata oluştu.";
        }

        public static void LogMessageToElmah(this string message)
        {
            LogExceptionToElmah(new System.Exception(message));
        }

        public static void LogMessageToElmah(this System.Exception ex)
        {
            // Only the Message text carries over into a new exception, so the original type, inner
            // exception and stack trace are not logged.
            ex.Message.LogMessageToElmah();
        }

        public static void LogExceptionToElmah(this System.Exception ex)
        {
            // The log is resolved from the current request's context, so this depends on
            // HttpContext.Current at the time of the call.
            var context = System.Web.HttpContext.Current;
            Elmah.ErrorLog.GetDefault(context).Log(new Elmah.Error(ex, context));
        }
    }
}
