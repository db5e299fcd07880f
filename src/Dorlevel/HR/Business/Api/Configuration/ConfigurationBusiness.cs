using Dorlevel.HR.Business.Interfaces.Api.Configuration;
using Dorlevel.HR.DTO.Api.Configuration;

namespace Dorlevel.HR.Business.Api.Configuration
{
    /// <summary>
    /// Builds its own ConfigurationMapper instead of taking one by injection; every call goes to
    /// it.
    /// </summary>
    public class ConfigurationBusiness : IConfigurationBusiness
    {
        private ConfigurationMapper _configurationMapper;

        public ConfigurationBusiness()
        {
            _configurationMapper = new ConfigurationMapper();
        }

        public WebApiProductConfDTO GetWebApiProductConf()
        {
            return _configurationMapper.ProductConfToProductConfDTO();
        }
    }
}
