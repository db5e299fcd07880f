using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Api.Configuration;

namespace Dorlevel.HR.Business.Interfaces.Api.Configuration
{
    public interface IConfigurationBusiness
    {
        WebApiProductConfDTO GetWebApiProductConf();
    }
}
