namespace ValvaTia.Shared.Models.Commands
{
    /// <summary>
    /// Navigator Web API'ye gönderilen komut.
    /// </summary>
    public interface ICommand
    {
    }
}
