/*
 * Tags an assembly with a main product type and, optionally, a sub product and project identity;
 * the short constructor leaves the project fields empty, while the longer one chains to it and
 * then fills the subtype and project fields through UpdateProjectInfo.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Utils.Extensions;
using System;

namespace Dorlevel.NetFlow.Service.Contracts.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public class NProductType : Attribute
    {
        public NProductType(MainProductType productType)
        {
            ProductType = productType;
            ProductSubType = null;
            ProjectID = Guid.Empty;
            ProjectName = string.Empty;
        }

        public NProductType(MainProductType productType, SubProductType subProduct, string projectGuid, string projectName)
            : this(productType)
        {
            UpdateProjectInfo(subProduct, projectGuid, projectName);
        }

        private void UpdateProjectInfo(SubProductType? subProduct, string projectGuid, string projectName)
        {
            ProductSubType = subProduct;
            // Project details are checked only for the NDF subtype; other subtypes accept blank
            // values.
            if (subProduct.Assigned() && IsNDF)
            {
                // Text that is not a valid GUID makes the Guid constructor throw FormatException
                // here rather than ArgumentNullException, and Guid.Empty itself is rejected.
                if (projectGuid.NotAssigned() || projectGuid.Trim().NotAssigned() || new Guid(projectGuid) == Guid.Empty)
                    throw new ArgumentNullException(nameof(projectGuid));
                else if (projectName.NotAssigned() || projectName.Trim().NotAssigned())
                    throw new ArgumentNullException(nameof(projectName));
            }

            // Null, empty or whitespace text maps to Guid.Empty; for example, a non-NDF subtype
            // with "  " gives ProjectID Guid.Empty.
            ProjectID = string.IsNullOrWhiteSpace(projectGuid) ? Guid.Empty : new Guid(projectGuid);
            ProjectName = projectName;
        }

        public MainProductType ProductType
        {
            get;
            private set;
        }

        public SubProductType? ProductSubType
        {
            get;
            private set;
        }

        public Guid ProjectID
        {
            get;
            private set;
        }

        public string ProjectName
        {
            get;
            private set;
        }

        public bool IsNDF
        {
            get
            {
                // A null subtype compares unequal, so an attribute built with the short
                // constructor reports false.
                return ProductSubType == SubProductType.NDF;
            }
        }
    }
}
