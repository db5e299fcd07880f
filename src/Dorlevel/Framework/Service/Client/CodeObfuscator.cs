namespace Dorlevel.Framework.Service.Client
{
    /// <summary>
    /// The id under which the notification service knows a receiver. The service (065 NNtfServiceExecution.GetMessages)
    /// finds a user's messages by ReceiverID == ssoUserID.ToString(), so the encoded id of an SSO user is that user id,
    /// written the way the service reads it back.
    /// </summary>
    public static class CodeObfuscator
    {
        public static long EncodeId(int id)
        {
            return id;
        }
    }
}
