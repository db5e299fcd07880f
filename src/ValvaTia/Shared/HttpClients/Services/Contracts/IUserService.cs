using ValvaTia.Shared.Models.Commands.UserProfile;
using ValvaTia.Shared.Models.DTOs;
using ValvaTia.Shared.Models.WrapperModels;
using System.Threading.Tasks;

namespace ValvaTia.Shared.HttpClients.Services.Contracts
{
    public interface IUserService
    {
        /// <summary>
        /// Returns a paginated list but takes no page or size arguments.
        /// </summary>
        Task<Result<PaginatedList<UserBrowserItemDto>>> GetUserBrowser();
        Task<Result<UserDto>> GetUserInfo(string username);
        Task<Result<UserProfileDto>> GetUserProfile(int userId);
        Task<Result<bool>> SaveUserProfile(SaveUserProfileCommand command);
        /// <summary>
        /// Takes no user id, so the user comes from the service's own state.
        /// </summary>
        Task<Result<bool>> RemoveUserProfilePhoto();
        Task<Result<PaginatedList<GroupBrowserItemDto>>> GetGroups();
    }
}
