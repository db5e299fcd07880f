using Newtonsoft.Json;

namespace ValvaTia.Shared.Models.Commands.WebFolders
{
    public class UpdateWebFolderCommand : ICommand
    {
        /// <summary>
        /// JsonIgnore keeps FolderId out of the serialized JSON body.
        /// </summary>
        [JsonIgnore]
        public int FolderId { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
    }
}
