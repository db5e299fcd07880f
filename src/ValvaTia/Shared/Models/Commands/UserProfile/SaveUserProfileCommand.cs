namespace ValvaTia.Shared.Models.Commands.UserProfile
{
    /// <summary>
    /// Newtonsoft serializes the Photo bytes as a base64 string.
    /// </summary>
    public class SaveUserProfileCommand : ICommand
    {
        public byte[] Photo { get; set; }
    }
}
