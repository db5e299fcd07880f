using System;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Extensions
{
    public static class ProductTypeExt
    {
        public static bool IsERP(this ProductType prdType)
        {
            // ERP means exactly these five tiers. A new ERP tier must be added here and in
            // GetProductCode.
            return (prdType.IsERPNetlite() ||
                    prdType.IsERPDorlevel2() ||
                    prdType.IsERPDorlevel3() ||
                    prdType.IsERPStandard() ||
                    prdType.IsERPEnterprise());
        }

        public static bool IsCRM(this ProductType prdType)
        {
            return (prdType == ProductType.CRMStandart || prdType == ProductType.CRMProfessional || prdType == ProductType.CRMEnterprise);
        }

        public static bool IsHR(this ProductType prdType)
        {
            return prdType == ProductType.HR;
        }

        public static bool IsERPNetlite(this ProductType prdType)
        {
            return prdType == ProductType.ERPNetlite;
        }

        public static bool IsERPDorlevel2(this ProductType prdType)
        {
            return prdType == ProductType.ERPDorlevel2;
        }

        public static bool IsERPDorlevel3(this ProductType prdType)
        {
            return prdType == ProductType.ERPDorlevel3;
        }

        public static bool IsERPStandard(this ProductType prdType)
        {
            return prdType == ProductType.ERPStandard;
        }

        public static bool IsERPEnterprise(this ProductType prdType)
        {
            return prdType == ProductType.ERPEnterprise;
        }

        public static bool IsB2B(this ProductType prdType)
        {
            return prdType == ProductType.B2B;
        }

        public static bool IsPOS(this ProductType prdType)
        {
            return prdType == ProductType.POS;
        }



        #region Compare

        public static bool IsEqual(this ProductType prdType, ProductType targetProductType)
        {
            return (prdType == targetProductType);
        }

        /// <summary>
        /// These comparisons use the enum's byte values, so renumbering or reordering ProductType
        /// changes every Upper/Less result.
        /// </summary>
        public static bool IsUpperThan(this ProductType prdType, ProductType targetProductType)
        {
            return ((Byte)prdType > (Byte)targetProductType);
        }

        public static bool IsUpperOrEqualThan(this ProductType prdType, ProductType targetProductType)
        {
            return ((Byte)prdType >= (Byte)targetProductType);
        }

        public static bool IsLessThan(this ProductType prdType, ProductType targetProductType)
        {
            return ((Byte)prdType < (Byte)targetProductType);
        }

        public static bool IsLessOrEqualThan(this ProductType prdType, ProductType targetProductType)
        {
            return ((Byte)prdType <= (Byte)targetProductType);
        }

        /// <summary>
        /// This is a strict comparison, so ERPNetlite itself returns false. Any type with a higher
        /// value returns true, including non-ERP ones.
        /// </summary>
        public static bool IsUpperThanERPNetlite(this ProductType prdType)
        {
            return IsUpperThan(prdType, ProductType.ERPNetlite);
        }

        public static bool IsUpperThanERPDorlevel2(this ProductType prdType)
        {
            return IsUpperThan(prdType, ProductType.ERPDorlevel2);
        }

        public static bool IsUpperThanERPDorlevel3(this ProductType prdType)
        {
            return IsUpperThan(prdType, ProductType.ERPDorlevel3);
        }

        public static bool IsUpperThanERPStandard(this ProductType prdType)
        {
            return IsUpperThan(prdType, ProductType.ERPStandard);
        }

        public static bool IsUpperThanERPEnterprise(this ProductType prdType)
        {
            return IsUpperThan(prdType, ProductType.ERPEnterprise);
        }

        #endregion

        /// <summary>
        /// ERP tiers and POS map to fixed lowercase codes. Every other type falls back to its enum
        /// name, so ProductType.HR gives "HR". Renaming an enum member changes that fallback code.
        /// </summary>
        public static String GetProductCode(this ProductType productType)
        {
            switch (productType)
            {
                case ProductType.ERPNetlite:
                    return "netlite";
                case ProductType.ERPDorlevel2:
                    return "dorlevel2";
                case ProductType.ERPDorlevel3:
                    return "dorlevel3";
                case ProductType.ERPStandard:
                    return "standard";
                case ProductType.ERPEnterprise:
                    return "enterprise";
                case ProductType.POS:
                    return "netpos";
                default:
                    return productType.ToString();
            }
        }
    }
}
