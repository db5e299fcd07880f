using Dorlevel.Framework.Utils.NToolkit;

namespace ManagedBridge.Common
{
    public class UserEntity
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public string UserNameDecrypted {
            get {
                // Empty or whitespace names give null without decrypting. Every read decrypts
                // again.
                return !string.IsNullOrWhiteSpace(UserName) ? Security.DorlevelDecrypt(UserName) : null;
            }
        }

        public int BranchId { get; set; }

        public int UserGroupId { get; set; }
    }
}
