namespace ValvaTia.Shared.Models.Commands.Auth
{
    public class GenerateTokenCommand : ICommand
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Language { get; set; }
        public string[] Companies { get; set; }
        
        /// <summary>
        /// These defaults keep Password non-null and Language set when callers leave them out.
        /// </summary>
        public GenerateTokenCommand()
        {
            Password = string.Empty;
            Language = "TRTR";
        }
    }
}
