/*
 * Builds dropdown option lists of SelectListItem value/text pairs for the employee classification
 * dimensions, and reads one employee's value for the same dimension from an organizational history
 * record. GetDefTypeValueList sends a DefinitionTypeEnum to one list builder, and
 * GetEmployeeDefTypeValue sends the same enum to one field of an OrgHistoryDTO. For most types,
 * both sides use entity Code strings. Most lists come from a DAO inherited from HrBaseBusiness
 * (BaseDAO or OrgItemDAO), regions come through a short-lived OrganizationItemBusiness, and the
 * All and collar-type lists are fixed items with translated text. The class keeps no state of its
 * own between calls.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using System.Web.Mvc;

namespace Dorlevel.HR.Business.Employee
{
    /// <summary>
    /// Each list builder returns a fresh List&lt;SelectListItem&gt; typed as object. Callers must
    /// cast it or pass it along as is.
    /// </summary>
    public class EmployeeClassificationBusiness : HrBaseBusiness
    {
        /// <summary>
        /// Checks the enum against each supported type in turn and returns the first builder that
        /// matches. Each type has exactly one branch, so the order of the checks does not change
        /// the result.
        /// </summary>
        public object GetDefTypeValueList(DefinitionTypeEnum definitionTypeEnum)
        {
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.GroupCode))
                return GetGroupCodeList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code1))
                return GetCode1List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code2))
                return GetCode2List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code3))
                return GetCode3List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code4))
                return GetCode4List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code5))
                return GetCode5List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code6))
                return GetCode6List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code7))
                return GetCode7List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Code8))
                return GetCode8List();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.MainRegion))
                return GetMainRegionList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.SubRegion))
                return GetSubRegionList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.OrganisationalSection))
                return GetOrganizationalSectionList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Department))
                return GetDepartmentList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.OrganisationalUnit))
                return GetOrganisationalUnitList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.Position))
                return GetPositionList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.EmployeeCollarType))
                return EmployeeCollarTypeList();
            if (definitionTypeEnum.Equals(DefinitionTypeEnum.All))
                return GetAll();

            // Any enum value without a branch yields an empty list, not null or an exception, so
            // callers can always enumerate the result.
            return new List<SelectListItem>();
        }

        /// <summary>
        /// Holds a single item whose Value is the enum member name "All" and whose Text is a
        /// translated resource string. GetEmployeeDefTypeValue returns that same "All" string for
        /// DefinitionTypeEnum.All.
        /// </summary>
        public object GetAll()
        {
            return new List<SelectListItem>()
            {
                new SelectListItem{Value = DefinitionTypeEnum.All.ToString(), Text = NLanguageResource.Translate(LangEducation.CompletePerson)}
            };
        }

        /// <summary>
        /// Maps each stored group-code record to one item, with Code as Value and Name as Text, in
        /// the order the DAO returns them. An empty table gives an empty list, and duplicate codes
        /// are copied through unchanged.
        /// </summary>
        public object GetGroupCodeList()
        {
            var records = BaseDAO.GetAll<EmployeeCodeGroupEntity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        /// <summary>
        /// Uses the same Code/Name mapping as the group-code list, but reads EmployeeCode1Entity
        /// records.
        /// </summary>
        public object GetCode1List()
        {
            var records = BaseDAO.GetAll<EmployeeCode1Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        /// <summary>
        /// The Code2 through Code8 builders repeat this shape, each reading its own entity type
        /// from BaseDAO. A change to the item mapping has to be made in every one of them to keep
        /// the lists consistent.
        /// </summary>
        public object GetCode2List()
        {
            var records = BaseDAO.GetAll<EmployeeCode2Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode3List()
        {
            var records = BaseDAO.GetAll<EmployeeCode3Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode4List()
        {
            var records = BaseDAO.GetAll<EmployeeCode4Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode5List()
        {
            var records = BaseDAO.GetAll<EmployeeCode5Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode6List()
        {
            var records = BaseDAO.GetAll<EmployeeCode6Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode7List()
        {
            var records = BaseDAO.GetAll<EmployeeCode7Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }
        public object GetCode8List()
        {
            var records = BaseDAO.GetAll<EmployeeCode8Entity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code, Text = item.Name});
            }
            return result;
        }

        public object GetMainRegionList()
        {
            // The items are built inside the using block, so the records are fully enumerated
            // before OrganizationItemBusiness is disposed. Returning the records directly and
            // enumerating them later could read from a disposed object if they are lazily
            // evaluated.
            using (var organizationItemBusiness = new OrganizationItemBusiness())
            {
                // Passes null as the only argument and uses every record that comes back.
                var records = organizationItemBusiness.GetMainRegions(null);
                var result = new List<SelectListItem>();
                foreach (var item in records)
                {
                    result.Add(new SelectListItem { Value = item.Code, Text = item.Name });
                }
                return result;
            }
        }
        /// <summary>
        /// Works like the main-region list, but calls GetSubRegions, with the same
        /// dispose-after-enumeration order.
        /// </summary>
        public object GetSubRegionList()
        {
            using (var organizationItemBusiness = new OrganizationItemBusiness())
            {
                var records = organizationItemBusiness.GetSubRegions(null);
                var result = new List<SelectListItem>();
                foreach (var item in records)
                {
                    result.Add(new SelectListItem { Value = item.Code, Text = item.Name });
                }
                return result;
            }
        }
        /// <summary>
        /// Organizational sections, departments and units are read through OrgItemDAO rather than
        /// BaseDAO. Items still use Code as Value and Name as Text.
        /// </summary>
        public object  GetOrganizationalSectionList()
        {
            var records = OrgItemDAO.GetAll<Dorlevel.HR.Entity.Common.OrganizationalDefinitions.OrganizationalSectionEntity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code,Text = item.Name});
            }
            return result;
        }
        public object  GetDepartmentList()
        {
            var records = OrgItemDAO.GetAll<Dorlevel.HR.Entity.Common.OrganizationalDefinitions.DepartmentEntity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code,Text = item.Name});
            }
            return result;
        }
        public object  GetOrganisationalUnitList()
        {
            var records = OrgItemDAO.GetAll<Dorlevel.HR.Entity.Common.OrganizationalDefinitions.UnitEntity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code,Text = item.Name});
            }
            return result;
        }
        /// <summary>
        /// Positions come from BaseDAO, unlike the other organizational definitions, which use
        /// OrgItemDAO.
        /// </summary>
        public object  GetPositionList()
        {
            var records = BaseDAO.GetAll<Dorlevel.HR.Entity.Common.OrganizationalDefinitions.PositionEntity>();
            var result = new List<SelectListItem>();
            foreach (var item in records)
            {
                result.Add(new SelectListItem{Value = item.Code,Text = item.Name});
            }
            return result;
        }

        /// <summary>
        /// Returns exactly two fixed items, with Values "BlueCollar" and "WhiteCollar" taken from
        /// the enum member names and translated display text. Adding a collar type to the enum does
        /// not add it here.
        /// </summary>
        public object EmployeeCollarTypeList()
        {
            return new List<SelectListItem>()
            {
                new SelectListItem{Value = EmployeeCollarTypeEnum.BlueCollar.ToString(),Text =  NLanguageResource.Translate(LangEmployee.EmployeeCollarTypeBlue)},
                new SelectListItem{Value = EmployeeCollarTypeEnum.WhiteCollar.ToString(),Text =  NLanguageResource.Translate(LangEmployee.EmployeeCollarTypeWhite)},
            };
        }

        /// <summary>
        /// Returns the string for the given type, for comparison with the Value strings of the
        /// matching list. Code1–Code8 and GroupCode are read from orgHistoryDto.Employee, and the
        /// organizational types are read from the Code of the matching nested DTO. The nested
        /// object for the requested type must be set, because it is dereferenced without a null
        /// check.
        /// </summary>
        public string GetEmployeeDefTypeValue(OrgHistoryDTO orgHistoryDto, DefinitionTypeEnum definitionType)
        {
            // This stays an empty string and is returned at the end for any enum value that has no
            // branch below.
            string result = "";
            if (definitionType.Equals(DefinitionTypeEnum.Code1))
                return orgHistoryDto.Employee.Code1Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code2))
                return orgHistoryDto.Employee.Code2Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code3))
                return orgHistoryDto.Employee.Code3Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code4))
                return orgHistoryDto.Employee.Code4Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code5))
                return orgHistoryDto.Employee.Code5Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code6))
                return orgHistoryDto.Employee.Code6Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code7))
                return orgHistoryDto.Employee.Code7Code;
            if (definitionType.Equals(DefinitionTypeEnum.Code8))
                return orgHistoryDto.Employee.Code8Code;
            // MainRegion, SubRegion, OrgSection, OrgDepartment, OrgUnit and Position each have
            // their Code returned. This is the same property that the list builders put into
            // SelectListItem.Value.
            if (definitionType.Equals(DefinitionTypeEnum.MainRegion))
                return orgHistoryDto.MainRegion.Code;
            if (definitionType.Equals(DefinitionTypeEnum.SubRegion))
                return orgHistoryDto.SubRegion.Code;
            if (definitionType.Equals(DefinitionTypeEnum.OrganisationalSection))
                return orgHistoryDto.OrgSection.Code;
            if (definitionType.Equals(DefinitionTypeEnum.Department))
                return orgHistoryDto.OrgDepartment.Code;
            if (definitionType.Equals(DefinitionTypeEnum.OrganisationalUnit))
                return orgHistoryDto.OrgUnit.Code;
            if (definitionType.Equals(DefinitionTypeEnum.Position))
                return orgHistoryDto.Position.Code;
            // Uses the ToString of EmployeeCollar, while the collar list uses
            // EmployeeCollarTypeEnum member names as Values. The two strings are equal only when
            // this property formats the same way as those member names.
            if (definitionType.Equals(DefinitionTypeEnum.EmployeeCollarType))
                return orgHistoryDto.EmployeeCollar.ToString();
            if (definitionType.Equals(DefinitionTypeEnum.GroupCode))
                return orgHistoryDto.Employee.GroupCode;
            // Returns the literal "All" regardless of the record's contents, which equals the
            // Value of GetAll's only item.
            if (definitionType.Equals(DefinitionTypeEnum.All))
                return DefinitionTypeEnum.All.ToString();
            return result;
        }
    }
}
