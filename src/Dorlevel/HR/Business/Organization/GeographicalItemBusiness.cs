using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common;
using System;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Organization
{
    public class GeographicalItemBusiness : HrBaseBusiness
    {
        public PageOf<CountryDTO> GetCountries(string text)
        {
            return GetPageOfByKeyword<CountriesEntity, CountryDTO>(new FilterDTO(), text);
        }

        /// <summary>
        /// An empty parentValue means no parent filter. Otherwise it must be a numeric country
        /// code, since it goes through Convert.ToInt32.
        /// </summary>
        public PageOf<CityDTO> GetCities(string keyword, string parentValue)
        {
            return GetPageOfByFilter<CitiesEntity, CityDTO>(keyword,
                string.IsNullOrEmpty(parentValue) ? (Expression<Func<CitiesEntity, bool>>) null
                : c => c.CountryCode == Convert.ToInt32(parentValue));
        }

        public PageOf<TownDTO> GetTowns(string keyword, string parentValue)
        {
            // CityCode is compared as text, so parentValue is used here without conversion.
            return GetPageOfByFilter<TownEntity, TownDTO>(keyword,
                string.IsNullOrEmpty(parentValue) ? (Expression<Func<TownEntity, bool>>)null
                : c => c.CityCode == parentValue);
        }

        public PageOf<LocalityDTO> GetLocalities(string keyword, string parentValue)
        {
            // TownCode is numeric, so parentValue must parse as an integer, as in GetCities.
            return GetPageOfByFilter<LocalityEntity, LocalityDTO>(keyword,
                string.IsNullOrEmpty(parentValue) ? (Expression<Func<LocalityEntity, bool>>)null
                : c => c.TownCode == Convert.ToInt32(parentValue));
        }
    }
}
