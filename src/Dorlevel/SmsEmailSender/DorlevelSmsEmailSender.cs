using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using System.Threading.Tasks;

namespace Dorlevel.SmsEmailSender
{
    public static class DorlevelSmsEmailSender
    {
        public static void SendSms(ITaskSettings pTaskSettings)
        {
            // Overwrites the caller's language and task type on the passed settings.
            pTaskSettings.LANGUAGE = CodeLanguage.CSharpScript;
            pTaskSettings.PREDEFINEDTASKTYPE = PreDefinedTaskType.SMSSendingTask;
            // Not awaited: returns before the SMS is sent, and exceptions from Execute stay in the
            // discarded task.
            var f = Task.Run(() => { NTask.Executer.DorlevelTaskExecuter.Execute(pTaskSettings); });
        }

        public static void SendEmail(ITaskSettings pTaskSettings)
        {
            pTaskSettings.LANGUAGE = CodeLanguage.CSharpScript;
            pTaskSettings.PREDEFINEDTASKTYPE = PreDefinedTaskType.EmailSendingTask;
            var f = Task.Run(() => { NTask.Executer.DorlevelTaskExecuter.Execute(pTaskSettings); });
        }
    }
}
