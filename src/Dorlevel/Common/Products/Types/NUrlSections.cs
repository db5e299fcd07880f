using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Types
{
    public static class NUrlSections
    {
        public const string SectionAccessRights = "SAR";
        public const string SectionARRead = "R";
        public const string SectionARWrite = "W";

        /// <summary>
        /// Segments are separated by '$'. "1_R$2_RW" gives two entries, and empty segments are
        /// skipped. A malformed index throws and stops the whole parse.
        /// </summary>
        public static List<NUrlSectionInfo> FromQSToSections(string qsValue)
        {
            List<NUrlSectionInfo> result = new List<NUrlSectionInfo>();

            qsValue
                .Split('$')
                .ToList()
                .ForEach(sectionStr =>
                {
                    NUrlSectionInfo info = NUrlSectionInfo.FromString(sectionStr);
                    if (info.Assigned()) result.Add(info);
                });

            return result;
        }

        public static string FromSectionsToQS(List<NUrlSectionInfo> infoArr)
        {
            return string.Join("$", infoArr.Select(info => info.ToString()).ToArray());
        }

        /// <summary>
        /// The result looks like "SAR=1_R$2_RW". Title and Description are never carried in the
        /// string.
        /// </summary>
        public static string FromSectionsToQSWKey(List<NUrlSectionInfo> infoArr)
        {
            return (SectionAccessRights + "=" + FromSectionsToQS(infoArr));
        }
    }
}
