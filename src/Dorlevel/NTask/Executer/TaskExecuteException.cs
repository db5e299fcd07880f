using System;

namespace Dorlevel.NTask.Executer
{
    /// <summary>Görev çalıştırılırken oluşan, mesajı kullanıcıya gösterilecek hata.</summary>
    public class TaskExecuteException : Exception
    {
        public TaskExecuteException(string message) : base(message)
        {
        }
    }
}
