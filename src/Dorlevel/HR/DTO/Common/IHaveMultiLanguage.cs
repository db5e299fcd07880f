namespace Dorlevel.HR.DTO.Common
{
    public interface IHaveMultiLanguage : IHRDTO
    {
        /// <summary>
        /// Languages has a setter, so it can be replaced or left null.
        /// </summary>
        System.Collections.Generic.IList<MultiLanguageDTO> Languages { get; set; }
    }
}
