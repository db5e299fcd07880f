using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Main.Models
{
    /// <summary>
    /// These are the options for the organisation chart. Every flag below is read by name from
    /// Settings, and the list is searched again on each getter call.
    /// </summary>
    public class OrganisationChartOptionsViewModel : IModel
    {
        public OrganisationChartOptionsViewModel()
        {
            // Settings is loaded when the object is built, so each new instance fetches the full
            // settings list.
            Settings = SettingsHelper.Instance.GetAll();
        }

        [HRDisplayName(LangEmployee.OrgChart_Levels)]
        public virtual OrgChartLevelEnum Levels { get; set; }

        [HRDisplayName(LangEmployee.OrgChart_Levels)]
        public virtual OrgChartZoomLevelEnum ZoomLevel { get; set; }

        /// <summary>
        /// The public setter lets callers replace the loaded list, and the getters always read the
        /// current one. If it is set to null, every flag getter throws.
        /// </summary>
        public IList<SettingsEntity> Settings { get; set; }

        public Boolean ShowOrgMainNode
        {
            get
            {
                // This rule is shared by all flags. A missing setting reads as false, and when
                // several entries share a name only the first counts. The name match is exact and
                // case-sensitive. Convert.ToBoolean turns a null Value into false and throws
                // FormatException for text other than true or false in any letter case.
                SettingsEntity o = Settings.Where(t => t.Name == "ShowOrgMainNode").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowMainRegion
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowMainRegion").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowSubRegion
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowSubRegion").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowSection
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowSection").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowDepartmant
        {
            get
            {
                // The key string is matched verbatim against stored names, so renaming this
                // property must leave the string unchanged.
                SettingsEntity o = Settings.Where(t => t.Name == "ShowDepartmant").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowUnit
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowUnit").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowGroupCode
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowGroupCode").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode1
        {
            get
            {
                // ShowCode1 to ShowCode8 each read their own setting, and none of them implies
                // another.
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode1").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode2
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode2").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode3
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode3").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode4
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode4").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode5
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode5").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode6
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode6").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode7
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode7").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean ShowCode8
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "ShowCode8").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean OnlyInOnePosition
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "OnlyInOnePosition").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean UseOrgStructureHierarchy
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "UseOrgStructureHierarchy").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean EntityBasedOrgSchema
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "EntityBasedOrgSchema").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean UseMatrixOrganizationalStructure
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "UseMatrixOrganizationalStructure").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }

        public Boolean UseMultiLangOrganizationDefinitions
        {
            get
            {
                SettingsEntity o = Settings.Where(t => t.Name == "UseMultiLangOrganizationDefinitions").FirstOrDefault();

                return o != null && Convert.ToBoolean(o.Value);
            }
        }
    }
}
