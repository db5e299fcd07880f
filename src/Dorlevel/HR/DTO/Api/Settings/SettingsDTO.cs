using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Settings
{
    /// <summary>
    /// Value is held as text whatever the setting's type, so it must be parsed.
    /// </summary>
    public class SettingsDTO : IHRDTO
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
