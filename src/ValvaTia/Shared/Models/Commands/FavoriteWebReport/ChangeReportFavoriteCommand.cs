namespace ValvaTia.Shared.Models.Commands.FavoriteWebReport
{
    /// <summary>
    /// Sets the favorite flag of the item with id ItemId to Favorited.
    /// </summary>
    public class ChangeReportFavoriteCommand : ICommand
    {
        public int ItemId { get; set; }
        public bool Favorited { get; set; }
    }
}
