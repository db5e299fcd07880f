/*
 * Builds a web API DTO snapshot of the static ProductConf settings, copying each product flag and
 * value one to one.
 */
using Dorlevel.HR.DTO.Api.Configuration;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.Configuration
{
    public class ConfigurationMapper
    {
        /// <summary>
        /// Internal, so it is callable only within this assembly. Each call reads ProductConf
        /// afresh and returns a new DTO.
        /// </summary>
        internal WebApiProductConfDTO ProductConfToProductConfDTO()
        {
            return new WebApiProductConfDTO
            {
                DefaultEntityId = ProductConf.DefaultEntityId,
                WorkArea = ProductConf.WorkArea,
                PayrollIntegrationMode = ProductConf.PayrollIntegrationMode,
                IsLogo = ProductConf.IsLogo,
                IsDorlevel = ProductConf.IsDorlevel,
                IsPayrollOn = ProductConf.IsPayrollOn,
                IsNotDorlevelPayroll = ProductConf.IsNotDorlevelPayroll,
                IsDorlevelPayroll = ProductConf.IsDorlevelPayroll,
                UseLatin1Conversion = ProductConf.UseLatin1Conversion,
                IsRecruitPortal = ProductConf.IsRecruitPortal,
                IsIKWEBPortal = ProductConf.IsIKWEBPortal,
                LFlowWas = ProductConf.LFlowWas
            };
        }
    }
}
