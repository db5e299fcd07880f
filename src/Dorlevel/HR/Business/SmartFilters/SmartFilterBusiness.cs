/*
 * Builds SQL filter text from a pipe-separated form string and encodes or decodes query strings,
 * and it fills the smart-filter DTOs with organization and region lookup data. GenerateQuery
 * parses the form string into keys and values and picks a DTO for each key through
 * GetSmartFilterDTOByKey. Each DTO renders its own SQL fragment, and the fragments are joined with
 * " and ". For the Performance and Absentee targets, the fragments are wrapped in a full SELECT.
 * The lookup methods each open a short-lived OrganizationItemBusiness and copy its lists into a
 * new DTO.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Dorlevel.HR.DTO.SmartFilters;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Organization;
using Dorlevel.Framework.Core.HqlBuilder;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.FastReflection.Emitter;
using Dorlevel.Framework.Core.FastReflection;
using Dorlevel.HR.DataAccess.Repository;

namespace Dorlevel.HR.Business.SmartFilters
{
    public class SmartFilterBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Checks run in a fixed order with case-sensitive substring tests, so the first match
        /// wins: a key holding both "Dept" and "Unit" gets the department DTO. A key matching none
        /// of the tests yields null.
        /// </summary>
        public SmartFilterBaseDTO GetSmartFilterDTOByKey(string keyword)
        {
            if (keyword.Contains("Dept"))
            {
                return new SmartFilterOrgDepartmentDTO();
            }
            else if (keyword.Contains("Section"))
            {
                return new SmartFilterOrgSectionDTO();
            }
            else if (keyword.Contains("Position"))
            {
                return new SmartFilterPositionDTO();
            }
            else if (keyword.Contains("Unit"))
            {
                return new SmartFilterOrgUnitDTO();
            }
            else if (keyword.Contains("MainRegion"))
            {
                return new SmartFilterMainRegionDTO();
            }
            else if (keyword.Contains("SubRegion"))
            {
                return new SmartFilterSubRegionDTO();
            }
            else if (keyword.Contains("NotExists"))
            {
                return new SmartFilterNotExistsDTO();
            }

            return null;
        }

        /// <summary>
        /// Reverses the string, applies GetAes with false, reverses again and applies GetAes with
        /// false again, which is EncodeQuery's steps in the opposite order.
        /// </summary>
        public string DecodeQuery(string qr)
        {
            string tmp = StringHelper.ReverseString(qr);
            tmp = Dorlevel.HR.Lib.Encryption.GetAes(tmp, false);

            tmp = StringHelper.ReverseString(tmp);
            tmp = Dorlevel.HR.Lib.Encryption.GetAes(tmp, false);

            return tmp;
        }

        /// <summary>
        /// Applies GetAes with true, reverses, applies GetAes with true, then reverses the result.
        /// </summary>
        public string EncodeQuery(string qr)
        {
            string tmp = Dorlevel.HR.Lib.Encryption.GetAes(qr, true);
            tmp = StringHelper.ReverseString(tmp);

            tmp = Dorlevel.HR.Lib.Encryption.GetAes(tmp, true);

            return StringHelper.ReverseString(tmp);
        }

        /// <summary>
        /// Turns formQuery into ANDed SQL fragments; an empty or null formQuery leaves the fragment
        /// text empty before the target-specific wrapping.
        /// </summary>
        public string GenerateQuery(string formQuery, string targetEntity, string id)
        {
            string result = "";

            if ((formQuery != null) && (formQuery != ""))
            {
                // The last character is dropped before splitting, so the input is expected to end
                // with a separator. For "Dept:3,5|Unit:7|" this gives the items "Dept:3,5" and
                // "Unit:7".
                string[] forms = formQuery.Substring(0, formQuery.Length - 1).Split('|');

                Dictionary<string, object> reqDic = new Dictionary<string, object>();

                foreach (string item in forms)
                {
                    // Only the text before the second colon is kept as the value, and an item with
                    // no colon throws IndexOutOfRangeException.
                    string key = item.Split(':')[0];
                    string value = item.Split(':')[1];

                    if (!string.IsNullOrEmpty(value) && (value != null))
                    {
                        // A comma-separated value becomes a dictionary with indexed keys:
                        // "Dept:3,5" gives {"Dept0":"3","Dept1":"5"}. Repeating a form key makes
                        // reqDic.Add throw ArgumentException.
                        if (value.Contains(','))
                        {
                            int k = 0;

                            Dictionary<string, string> dictionary = new Dictionary<string, string>();

                            foreach (string itemx in value.Split(','))
                            {
                                dictionary.Add(key + k, itemx);

                                k++;
                            }

                            reqDic.Add(key, dictionary);
                        }
                        else
                        {
                            reqDic.Add(key, value);
                        }
                    }
                }

                // Single values produce "stmt and " and lists produce "(stmt) and ". For the
                // example above, result becomes "(deptSql) and unitSql and ", and the trailing "
                // and " is removed only in the target branches below.
                foreach (var item in reqDic)
                {
                    SmartFilterBaseDTO dto = GetSmartFilterDTOByKey(item.Key);

                    if (item.Value is string)
                    {
                        result += dto.GetSqlStatement(item.Value as string) + " and ";
                    }
                    else
                    {
                        result += "(" + dto.GetSqlStatement(item.Value as Dictionary<string, string>) + ") and ";
                    }
                }
            }

            // When the "/concat/" marker is absent, a NOT EXISTS subquery keyed on id is added,
            // with id's single quotes doubled and null treated as empty. When the marker is
            // present, that subquery is left out and the marker with its " and " is stripped.
            if (targetEntity == "Performance")
            {
                string sqlX = @"Select * from OZLUK_OZET";
                string res = "";

                if (!result.Contains("/concat/"))
                {
                    res = sqlX + " where AKTIF='E' and not exists (select OZLUKID from TBLPERFOZLUK where ARADONEMID='" + (id ?? string.Empty).Replace("'", "''") + "' and OZLUKID=OZLUK_OZET.OZLUKID) and " + result;
                }
                else
                {
                    res = sqlX + " where AKTIF='E' and " + result;
                    res = res.Replace("/concat/ and", "");
                }

                // Cuts at the last " and " to remove the trailing connector. If result was empty,
                // "... where AKTIF='E' and " becomes "... where AKTIF='E'".
                if (res.LastIndexOf(" and ") != -1)
                {
                    result = res.Substring(0, res.LastIndexOf(" and "));
                }
                else
                {
                    result = res;
                }
            }

            // Same wrapping as Performance without the NOT EXISTS clause; both marker paths build
            // the same prefix and differ only in stripping "/concat/ and".
            if (targetEntity == "Absentee")
            {
                string sqlX = @"Select * from OZLUK_OZET";
                string res = "";

                if (!result.Contains("/concat/"))
                {
                    res = sqlX + " where AKTIF='E' and " + result;
                }
                else
                {
                    res = sqlX + " where AKTIF='E' and " + result;
                    res = res.Replace("/concat/ and", "");
                }

                if (res.LastIndexOf(" and ") != -1)
                {
                    result = res.Substring(0, res.LastIndexOf(" and "));
                }
                else
                {
                    result = res;
                }
            }

            return result;
        }

        public PageOf<T> GetSmartFilterResult<T>(string obj, string qr)
        {
            string originalQuery = DecodeQuery(qr);

            return null;
        }

        #region Region

        /// <summary>
        /// The using block disposes the OrganizationItemBusiness once the DTO is returned. The list
        /// is loaded with a null argument before the names are built from it, because
        /// GetDescriptionList reads the list already stored on the DTO.
        /// </summary>
        public SmartFilterMainRegionDTO GetSmartFilterMainRegion()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterMainRegionDTO();
                filtersDto.MainRegionList = orgBll.GetMainRegions(null);
                filtersDto.MainRegionNames = GetDescriptionList<MainRegionDTO>(filtersDto.MainRegionList);

                return filtersDto;
            }
        }

        /// <summary>
        /// Same pattern as GetSmartFilterMainRegion, with sub-regions.
        /// </summary>
        public SmartFilterSubRegionDTO GetSmartFilterSubRegion()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterSubRegionDTO();
                filtersDto.SubRegionList = orgBll.GetSubRegions(null);
                filtersDto.SubRegionNames = GetDescriptionList<SubRegionDTO>(filtersDto.SubRegionList);

                return filtersDto;
            }
        }

        #endregion

        #region Organization

        /// <summary>
        /// Loads departments with a null argument, then builds their names from the stored list.
        /// </summary>
        public SmartFilterOrgDepartmentDTO GetSmartFilterOrgDepartment()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterOrgDepartmentDTO();
                filtersDto.DepartmentList = orgBll.GetDepartments(null);
                filtersDto.DepartmentNames = GetDescriptionList<OrgDepartmentDTO>(filtersDto.DepartmentList);

                return filtersDto;
            }
        }

        /// <summary>
        /// Loads sections with a null argument, then builds their names from the stored list.
        /// </summary>
        public SmartFilterOrgSectionDTO GetSmartFilterOrgSection()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterOrgSectionDTO();
                filtersDto.SectionList = orgBll.GetSections(null);
                filtersDto.SectionNames = GetDescriptionList<OrgSectionDTO>(filtersDto.SectionList);

                return filtersDto;
            }
        }

        /// <summary>
        /// Loads units with a null argument, then builds their names from the stored list.
        /// </summary>
        public SmartFilterOrgUnitDTO GetSmartFilterOrgUnit()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterOrgUnitDTO();
                filtersDto.UnitList = orgBll.GetUnits(null);
                filtersDto.UnitNames = GetDescriptionList<OrgUnitDTO>(filtersDto.UnitList);

                return filtersDto;
            }
        }

        /// <summary>
        /// Loads positions with a null argument, then builds their names from the stored list.
        /// </summary>
        public SmartFilterPositionDTO GetSmartFilterPosition()
        {
            using (var orgBll = new OrganizationItemBusiness())
            {
                var filtersDto = new SmartFilterPositionDTO();
                filtersDto.PositionList = orgBll.GetPositions(null);
                filtersDto.PositionNames = GetDescriptionList<PositionDTO>(filtersDto.PositionList);

                return filtersDto;
            }
        }

        #endregion
    }
}
