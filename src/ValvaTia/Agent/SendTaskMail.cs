using ValvaTia.Helper;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Reflection;

namespace ValvaTia.Agent
{
  /// <summary>
  /// Sends one task mail and, after delivery, removes the temporary zip and attachment files.
  /// </summary>
  public class SendTaskMail
  {
    private TaskRec task;
    private string attachFileName;
    private string attachZipName;
    private MailMessage message;

    public string zipAttachment()
    {
      try
      {
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Zip attachment  ", null);
        FileInfo fileInfo = new FileInfo(attachFileName);
        // The zip goes beside the source file, e.g. C:\out\report.xlsx becomes C:\out\report.zip.
        string result = string.Format("{0}\\{1}", fileInfo.DirectoryName, fileInfo.Name.Replace(fileInfo.Extension, ".zip"));
        using (Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile())
        {
          // An empty archive path stores the file at the zip root, without its folders.
          zipFile.AddFile(attachFileName, string.Empty);
          zipFile.Save(result);
        }
        new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory(task.lRef, 0, LocalizationHelper.localize("SendTaskMail_ExcelFileZipped"), TaskErrorType.info);
        return result;
      }
      catch (Exception ex)
      {
        logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, nameof (zipAttachment), ex);
        new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory(task.lRef, 76, LocalizationHelper.localize("SendTaskMail_ExcelFileZipError"), TaskErrorType.error);
        return (string) null;
      }
    }

    /// <summary>
    /// Returns null when the send has started or no setting check failed. Otherwise it returns a
    /// message text, either localized or from an exception.
    /// </summary>
    public string send(TaskRec task, bool isErrorMail, string error, string attachmentName, bool isHtml)
    {
      string str;
      try
      {
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Mail gönderme işlemi başladı.", null);
        str = (string) null;
        this.task = task;
        this.attachFileName = attachmentName;
        this.attachZipName = (string) null;
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Ek Bilgileri Alındı.", null);
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Ek Dosya Adı:'" + this.attachFileName + "';attachZipName:'" + this.attachZipName + "'", null);
        if (attachmentName != null && (int) task.isZipFile == 1)
        {
          // If zipping fails this returns null, so the mail goes without any attachment.
          attachmentName = this.zipAttachment();
          this.attachZipName = attachmentName;
        }
        string address = isErrorMail ? (string) task.mailOnError : (string) task.mailTo;
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Address:'" + address + "'", null);
        string body = isErrorMail ? error : (string) task.mailBody;
        string message = isErrorMail ? LocalizationHelper.localize("SendTaskMail_TaskProcessError") : (string) task.mailSubject;
        SettingsRec settings = new SettingsHelper().getSettings();
        if (string.IsNullOrEmpty(settings.smtpServer))
          str = LocalizationHelper.localize("SendTaskMail_CheckMailSendConfig");
        else
        {
          this.message = new MailMessage();
          this.message.From = new MailAddress((string) settings.smtpSender);
          // MailAddressCollection.Add accepts a comma-separated list, so one field can hold
          // several recipients. The same applies to CC and BCC.
          this.message.To.Add(address);
          if (!string.IsNullOrEmpty(attachmentName))
            this.message.Attachments.Add(new Attachment(attachmentName));
          this.message.Subject = message;
          this.message.Body = body;
          this.message.IsBodyHtml = isHtml;
          if (!string.IsNullOrEmpty((string) task.mailCC))
            this.message.CC.Add((string) task.mailCC);
          if (!string.IsNullOrEmpty((string) task.mailBCC))
            this.message.Bcc.Add((string) task.mailBCC);
          SmtpClient smtpClient = new SmtpClient();
          smtpClient.Credentials = (ICredentialsByHost) new NetworkCredential((string) settings.smtpUserName, (string) settings.smtpPassword);
          // A non-numeric port throws here, and the outer catch returns its message.
          smtpClient.Port = Convert.ToInt32(settings.smtpServerPort);
          smtpClient.Host = (string) settings.smtpServer;
          smtpClient.EnableSsl = (bool) settings.smtpSSL;
          smtpClient.SendCompleted += new SendCompletedEventHandler(this.SendCompletedCallback);
          try
          {
            // SendAsync returns once the send has started, so the log below does not confirm
            // delivery. Delivery failures arrive in SendCompletedCallback as e.Error.
            smtpClient.SendAsync(this.message, (object) task.lRef);
            logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Mail Gönderme İşlemi Başarılı.", null);
          }
          catch (SmtpException ex)
          {
            logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "Mail Gönderme İşlem Başarısız", (Exception) ex);
            return ex.Message;
          }
        }
        return str;
      }
      catch (Exception ex)
      {
        logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "Mail İşlemi Başarısız.", ex);
        return ex.Message;
      }
      finally
      {
        logUtil.Info(MethodBase.GetCurrentMethod().DeclaringType, "Mail gönderme işlemi tamamlandı.", null);
      }
    }

    private void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
    {
      // The message is disposed only here, because SendAsync keeps reading it until completion.
      // This handler reads the task and file fields from the instance, so starting another send on
      // the same object before it finishes would overwrite them.
      this.message.Dispose();
      this.message = (MailMessage) null;
      if (e.Error == null)
      {
        new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory((int) this.task.lRef, 0, LocalizationHelper.localize("SendTaskMail_EmailSend"), TaskErrorType.info);
        try
        {
          if ((int) this.task.isZipFile == 1)
          {
            File.Delete(this.attachZipName);
            new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory((int) this.task.lRef, 0, LocalizationHelper.localize("SendTaskMail_TempZipFileDeleted"), TaskErrorType.info);
          }
          // The zip is already deleted at this point. The source file is removed only for
          // temp-file tasks.
          if ((int) this.task.isTempFile != 1)
            return;
          File.Delete(this.attachFileName);
          new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory((int) this.task.lRef, 0, LocalizationHelper.localize("SendTaskMail_TempExcelFileDeleted"), TaskErrorType.info);
        }
        catch (Exception ex)
        {
          logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "SendCompletedCallback", ex);
          new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory((int) this.task.lRef, 76, LocalizationHelper.localize("SendTaskMail_TempExcelFileDeleteError"), TaskErrorType.error);
        }
      }
      else
        new TasksHelper(AppGlobal.baseConnectionString).writeToTaskHistory((int) this.task.lRef, 76, LocalizationHelper.localize("SendTaskMail_EmailSendError"), TaskErrorType.error);
    }
  }
}
