/*
 * Loads the HTML body of an email template chosen by email type. Which of two folders under
 * ~/Content/Email is used depends on HRWebConfiguration.IsLogo. The path is mapped with the
 * current request's server, so it needs HttpContext.Current.
 */
using Dorlevel.HR.Web.Configuration;
using System;
using System.IO;
using System.Web;

namespace Dorlevel.HR.Recruit
{
    public class FileManager
    {
        public static string GetEmailHTMLContent(EmailTypes type)
        {
            // Each template path has a {0} slot for the folder name that is filled in below.
            string path = "";
            switch (type)
            {
                case EmailTypes.AccountActivation:
                    path = "~/Content/Email/{0}/AccountActivation.htm";
                    break;
                case EmailTypes.ActivateAccountCompleted:
                    path = "~/Content/Email/{0}/ActivateAccountCompleted.htm";
                    break;
                case EmailTypes.ResetPassword:
                    path = "~/Content/Email/{0}/ResetPassword.htm";
                    break;
            }
            if (HRWebConfiguration.IsLogo)
            {
                path = String.Format(path, "TigerHR");
            }
            else
            {
                path = String.Format(path, "NetIKS");
            }
            path = HttpContext.Current.Server.MapPath(path);
            string content;
            // The whole file is read into memory and the reader is disposed before the text is
            // returned.
            using (var reader = new StreamReader(path))
            {
                content = reader.ReadToEnd();
            }
            return content;
        }
    }
}
