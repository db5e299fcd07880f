using System;
using System.Runtime.InteropServices;
using System.Text;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Diagnostics.Tracing
{
    [ComVisible(false)]
    public static class NTraceUtils
    {
        # region Private methods

        /// <summary>
        /// Ex içindeki kendi mesajı ve tüm inner exceptionları okuyup o field içine yerleştiriyor
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="sb"></param>
        /// <returns>Inner exceptionların EN BAŞTAKİ MESAJINI RAPORLAMAMAKTADIR</returns>
        private static string FetchDetailsAndReturnRealMsg(Exception ex, StringBuilder sb)
        {
            string strRet = string.Empty;

            // Recursing before appending puts the innermost exception's block first and the
            // outermost last, all in the same shared builder.
            if (ex.InnerException.Assigned())
                strRet = FetchDetailsAndReturnRealMsg(ex.InnerException, sb);

            // Adds a blank separator only between blocks, so the first block starts with no extra
            // line.
            if (sb.Length > 0) sb.Append(Environment.NewLine);

            sb.AppendLine(Environment.NewLine + "Message: " + ex.Message);
            sb.AppendLine(Environment.NewLine + "Source: " + ex.Source);
            sb.AppendLine(Environment.NewLine + "TargetSite: " + ex.TargetSite);
            sb.AppendLine(Environment.NewLine + "StackTrace: "+ ex.StackTrace);
            // The returned value is the whole accumulated text, so what the inner call returned is
            // replaced here.
            strRet = sb.ToString();

            // Falls back to the bare message when the built text is not assigned.
            return strRet.Assigned()?strRet:ex.Message;
        }

        #endregion

        # region Internal methods

        internal delegate void BaseWriteLine(string message);
        internal delegate void BaseWriteLineCtg(string message, string category);

        /// <summary>
        /// Temel olarak TextWriterTraceListener'dan extend edilen bütün sınıfların
        /// log olarak yazdırmaları için kullanılan WriteLIne sonuçlarının raporlanmasını
        /// sağlar !
        /// </summary>
        /// <typeparam name="TMsgPack"></typeparam>
        /// <param name="writelineCtgDlg">Category'li yazma özelliği bulunan sarmalayıcı</param>
        /// <param name="writelineDlg">Category'siz</param>
        /// <param name="content"></param>
        internal static void NTraceWriteLine<TMsgPack>(BaseWriteLineCtg writelineCtgDlg, BaseWriteLine writelineDlg, TMsgPack content) where TMsgPack : NTraceMsgPack
        {
            TMsgPack msgPack = content;
            
            // writing message with category string (if any)
            string ctg = content.GetCategoryString();
            
            if (ctg.Assigned()) writelineCtgDlg(content.ToString(), ctg); else writelineDlg(content.ToString());
            
            // writing exception and its category (if any)
            if (msgPack.Ex.Assigned())
            {
                // Exception details go out as a separate write with the same category as the
                // message.
                if (ctg.Assigned()) writelineCtgDlg(GetBaseExceptionMessage(msgPack.Ex), ctg);
                else writelineDlg(GetBaseExceptionMessage(msgPack.Ex));
            }
        }

        # endregion

        #region Static methods
        /// <summary>
        /// Will parse exception and underlying exceptions and returns base exception
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string GetBaseExceptionMessage(Exception e)
        {
            // A fresh builder per call keeps details from earlier calls from piling up.
            return NTraceUtils.FetchDetailsAndReturnRealMsg(e, new StringBuilder());
        }
        #endregion
    }
}
