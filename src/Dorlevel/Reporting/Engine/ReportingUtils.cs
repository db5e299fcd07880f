using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.Reporting.Engine
{
    public sealed class ReportingUtils
    {
        /// <summary>
        /// Codes are what the engine receives; array order is display order only, e.g. 9 is listed
        /// before 8. Labels are translated once, when the class is first used, so they keep that
        /// language afterwards.
        /// </summary>
        static CodeNameEntity[] DateAndNumericOperators = new CodeNameEntity[] 
        {
            new CodeNameEntity 
            {
                Code = "4",
                Name = NLanguageResource.Translate(LangCommon.Equals)
            },
            new CodeNameEntity 
            {
                Code = "5",
                Name = NLanguageResource.Translate(LangCommon.NoLessThan)
            },
            new CodeNameEntity 
            {
                Code = "7",
                Name = NLanguageResource.Translate(LangCommon.LessOrEquals)
            },
            new CodeNameEntity 
            {
                Code = "9",
                Name = NLanguageResource.Translate(LangCommon.NotGreaterThanOrLess)
            },
            new CodeNameEntity 
            {
                Code = "8",
                Name = NLanguageResource.Translate(LangCommon.GreaterThanOrEquals)
            },
            new CodeNameEntity 
            {
                Code = "10",
                Name = NLanguageResource.Translate(LangCommon.Like)
            },
            new CodeNameEntity 
            {
                Code = "1",
                Name = NLanguageResource.Translate(LangCommon.Blank)
            },
            new CodeNameEntity 
            {
                Code = "2",
                Name = "Değer içermeyen"
            }, 
            new CodeNameEntity 
            {
                Code = "3",
                Name = "Değer içeren"
            }
        };

        /// <summary>
        /// Shares codes 4, 5, 1, 2 and 3 with the date and numeric set, adds 11 to 13 for text
        /// matching, and leaves out 7 to 10.
        /// </summary>
        static CodeNameEntity[] StringOperators = new CodeNameEntity[] 
        {
             new CodeNameEntity 
            {
                Code = "4",
                Name = NLanguageResource.Translate(LangCommon.Equals)
            },
             new CodeNameEntity 
            {
                Code = "5",
                Name = NLanguageResource.Translate(LangCommon.NoLessThan)
            },
             new CodeNameEntity 
            {
                Code = "11",
                Name = NLanguageResource.Translate(LangCommon.StartWith)
            },
             new CodeNameEntity 
            {
                Code = "12",
                Name = NLanguageResource.Translate(LangCommon.EndWith)
            },
            new CodeNameEntity 
            {
                Code = "13",
                Name = NLanguageResource.Translate(LangCommon.Containing)
            },
            new CodeNameEntity 
            {
                Code = "1",
                Name = NLanguageResource.Translate(LangCommon.Blank)
            },
            new CodeNameEntity 
            {
                Code = "2",
                Name = "Değer içermeyen"
            }, 
            new CodeNameEntity 
            {
                Code = "3",
                Name = "Değer içeren"
            }
        };

        public static CodeNameEntity[] GetFiltersForType(string type)
        {
            // Exact, case-sensitive match: "string" or null gets the date and numeric set. The
            // shared array is returned, so changing an entry changes it for every caller.
            return type == "String" ? StringOperators : DateAndNumericOperators;
        }       
    }
}
