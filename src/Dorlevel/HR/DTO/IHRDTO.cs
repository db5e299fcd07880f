namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Marker of the HR data transfer objects: the business layer maps entities to the types that carry it
    /// (HrBaseBusiness, GenericMapper, GeneralMapper) and the web layer validates action parameters that carry it.
    /// </summary>
    public interface IHRDTO
    {
    }
}
