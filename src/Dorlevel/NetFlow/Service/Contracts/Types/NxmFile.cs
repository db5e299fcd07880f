/*
 * Models one workflow file record: descriptive fields, product links, creator data, settings,
 * product usage and a format Version. The constructor runs CheckSettings so that Settings and
 * ProductUsage start non-null, and Clone depends on Settings staying that way. The version methods
 * compare Version with WFConstants.NxmFileVersion, raising a missing or older version to the
 * current one and never lowering a newer one.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Extensions;
using System;
using System.Collections.Generic;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    internal class NxmFile : ICloneable
    {
        public NxmFile()
        {
            CheckSettings();
        }

        /// <summary>
        /// It is public so it can be run again after Settings or ProductUsage were set to null. It
        /// fills only null members and keeps assigned ones.
        /// </summary>
        public void CheckSettings()
        {
            if (this.Settings.NotAssigned())
            {
                this.Settings = new NxmSettings();
            }
            if (this.ProductUsage.NotAssigned())
            {
                this.ProductUsage = new List<NxmProductUsage>();
            }
        }

        /// <summary>
        /// With the current 1.0, a Version of 1.0 gives true, while null, 0.9 or 2.0 give false.
        /// </summary>
        public bool VersionsDoMatch()
        {
            return this.Version.Assigned() && this.Version.CompareTo(WFConstants.NxmFileVersion) == 0;
        }

        /// <summary>
        /// A newer file, such as 2.0, returns false here, so UpdateVersionIfRequired leaves it
        /// unchanged.
        /// </summary>
        public bool CanUpdateVersion()
        {
            return this.Version.NotAssigned() || this.Version.CompareTo(WFConstants.NxmFileVersion) < 0; 
        }

        public void UpdateVersionIfRequired()
        {
            if (CanUpdateVersion())
            {
                // Clones the constant so the file holds its own Version instance rather than the
                // shared static one.
                this.Version = (Version)WFConstants.NxmFileVersion.Clone();
            }
        }

        public string VersionStr()
        {
            if (!this.Version.Assigned())
            {
                return "--";
            }
            return this.Version.ToString();
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Code { get; set; }

        public NWorkFlowType WFType { get; set; }

        public string Content { get; set; }

        public MainProductType? ProductType { get; set; }

        public SubProductType? ProductSubType { get; set; }

        public Guid? ProductProjectID { get; set; }

        public string ProductProjectName { get; set; }

        public DateTime CreationDT { get; set; }

        public int? CreatorSSOId { get; set; }

        public NxmSettings Settings { get; set; }

        public List<NxmProductUsage> ProductUsage { get; set; }

        public Version Version { get; set; }

        /// <summary>
        /// Settings is copied through its own Clone, so it must be non-null here. ProductUsage gets
        /// a new list with the same elements, so the two lists are separate but their items are
        /// shared. A null Version takes the shared current-version instance itself.
        /// </summary>
        public object Clone()
        {
            return new NxmFile()
            {
                Name = this.Name,
                Description = this.Description,
                Code = this.Code,
                WFType = this.WFType,
                Content = this.Content,
                ProductType = this.ProductType,
                ProductSubType = this.ProductSubType,
                ProductProjectID = this.ProductProjectID,
                ProductProjectName = this.ProductProjectName,
                CreationDT = this.CreationDT,
                CreatorSSOId = this.CreatorSSOId,
                Version = (this.Version.Assigned() ? (Version)this.Version.Clone() : WFConstants.NxmFileVersion),
                Settings = (NxmSettings) this.Settings.Clone(),
                ProductUsage = (this.ProductUsage.Assigned() ? new List<NxmProductUsage>(this.ProductUsage) : new List<NxmProductUsage>())
            };
        }
    }
}
