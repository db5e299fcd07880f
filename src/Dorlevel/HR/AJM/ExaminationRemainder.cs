namespace Dorlevel.HR.AJM
{
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Core.Cfg;
    using Dorlevel.Framework.Core.Utils.Security;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Database.Provider;
    using Dorlevel.Framework.SsoService.SsoWeb;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Helpers;
    using Dorlevel.HR.Business.SafetyAndHealth;
    using Dorlevel.HR.DataAccess.Account;
    using Dorlevel.HR.DTO.SafetyAndHealth;
    using Dorlevel.HR.Lib;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net.Mail;

    public class ExaminationRemainder : INAjmExecute
    {
        // Yapılan ajm tasklarındaki hataların kontrolunu kolay olsun diye bu log eklendi.
        string log = "EducatonPlanRemainder  has been started";
        public void Execute(NAjmExecArgs args)
        {
            NAppConfiguration.Configure();

            // Stays 0 if reading the task parameters fails, and the mail step below still runs
            // with it.
            var entityId = 0;
            try
            {
                log += "Execution has been started";
                log = log + "args.TaskParams.Count" + args.TaskParams.Count + "\n";

                foreach (var item in args.TaskParams)
                {
                    log = log + "item.Key: " + item.Key + "\n";
                    // The password parameter is masked so it never reaches the error file.
                    if (item.Key == "_AjmSsoEncPass")
                    {
                        log = log + "item.Value: ***" + "\n";
                    }
                    else if (item.Value != null)
                    {
                        log = log + "item.Value: " + item.Value.ToString() + "\n";
                    }
                    else
                    {
                        log = log + "item.Value: "  + item.Value + "\n";
                    }
                }

                entityId = Convert.ToInt32(args.TaskParams["_AjmEntityId"]);
                log = log + "entityId" + entityId + "\n";

                // These two keys are required; a missing key or an unconvertible value jumps to
                // the outer catch.
                var userId = Convert.ToInt32(args.TaskParams["_AjmSsoUserId"]);
                log = log + "userId" + userId + "\n";

                var username = args.TaskParams["_AjmSsoUsername"].ToString();
                log = log + "username" + username + "\n";


                var encPassword = string.Empty;
                // The password and SID keys are optional; a missing or unassigned value becomes an
                // empty string.
                if (args.TaskParams.ContainsKey("_AjmSsoEncPass"))
                    encPassword = args.TaskParams["_AjmSsoEncPass"].Assigned()
                        ? args.TaskParams["_AjmSsoEncPass"].ToString()
                        : string.Empty;
                log = log + "encPassword" + (encPassword.Assigned() ? "***" : string.Empty) + "\n";


                var userSid = string.Empty;
                if (args.TaskParams.ContainsKey("_AjmSsoUserSid"))
                    userSid = args.TaskParams["_AjmSsoUserSid"].Assigned()
                        ? args.TaskParams["_AjmSsoUserSid"].ToString()
                        : string.Empty;
                log = log + "userSid" + userSid + "\n";
                var detail = new LogonDetail();

                detail.BranchId = entityId;
                detail.CompanyId = entityId;
                detail.GroupId = -999;
                detail.UserName = username;
                detail.UserId = userId;


                // Only this catch appends the accumulated log. Both catches overwrite the same
                // file, so it holds only the latest failure.
                try
                {
                    AccountDAO.UpdateNetSessionWithUserName(detail, username);
                }
                catch (Exception ex)
                {
                    System.IO.File.WriteAllText("c:\\AJMHataDosyasıExaminationRemainder.txt", ex.ToString() + " " + log);
                }
            }
            catch (Exception ex)
            {
                System.IO.File.WriteAllText("c:\\AJMHataDosyasıExaminationRemainder.txt", ex.ToString());
            }

            // Runs even after a setup failure, because the setup exceptions are caught and only
            // written to a file.
            Dictionary<string, List<ExaminationEmployeeDTO>> mailList = new Dictionary<string, List<ExaminationEmployeeDTO>>();


            using (ExaminationBusiness business = new ExaminationBusiness())
            {
                mailList = business.GetExaninationMailList();
                MailMessage message = business.GetExaminationRemainderMessage(mailList, entityId);
                SendEMailForAJM(message, entityId.ToString());
            }
        }




        /// <summary>
        /// Sends once per SMTP settings row found for the entity, so no row means no mail. The
        /// message is always disposed here, so callers must not reuse it.
        /// </summary>
        public static void SendEMailForAJM(MailMessage msg, string entityId)
        {
            msg.IsBodyHtml = true;

            using (SmtpClient client = new SmtpClient())
            {
                try
                {
                    using (NPersister persister = new NPersister())
                    {
                        using (NDbDataAdapter adapter = persister.CreateDbDataAdapter())
                        {
                            // Quotes are doubled so the id stays inside the literal; the key is
                            // the entity id plus "RCNIK", e.g. "12" gives "12RCNIK".
                            string query = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = '" +
                                    (entityId ?? string.Empty).Replace("'", "''") + "RCNIK'";

                            adapter.SelectCommand.CommandText = query;
                            var kayitlar = adapter.LoadTable(false);
                            foreach (DataRow row in kayitlar.Rows)
                            {
                                // The host column is required; the throw still goes through the
                                // finally, so the message is disposed.
                                if (row[0].NotAssigned())
                                {
                                    throw new Exception(
                                        "E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz");
                                }
                                client.Host = row[0].ToString();
                                // Without a port value, the SmtpClient default port is used.
                                if (row[3].Assigned())
                                {
                                    client.Port = Convert.ToInt32(row[3]);
                                }
                                // Credentials are set only when both user and password columns
                                // have values; the stored password is passed through
                                // Encryption.GetAes before use.
                                if (row[1].Assigned() && row[2].Assigned())
                                {
                                    var htbCred = new System.Net.NetworkCredential { UserName = row[1].ToString(), Password = (row[2].ToString().Assigned() ? Encryption.GetAes(row[2].ToString(), false) : null) };
                                    client.Credentials = htbCred;
                                }

                                if (msg.Subject.Assigned())
                                {
                                    msg.Subject =
                                        TurkishConvertor.ConvertToTurkish(msg.Subject);
                                }
                                if (msg.Body.Assigned())
                                {
                                    msg.Body =
                                        TurkishConvertor.ConvertToTurkish(msg.Body);
                                }
                                client.Send(msg);
                            }
                        }

                    }
                }
                finally
                {
                    // Disposes even when Send throws.
                    if (msg.Assigned())
                    {
                        msg.Dispose();
                        GC.SuppressFinalize(msg);
                    }
                }
            }
        }
    }
}
