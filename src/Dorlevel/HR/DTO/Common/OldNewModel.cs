using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Newtonsoft.Json;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common.Securable;
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
    public class OldNewModel
    {

        public String DisplayName { get; set; }
        public String OldValue { get; set; }
        public String NewValue { get; set; }

        /// <summary>
        /// False when both values are null. Otherwise null counts as empty and both sides are
        /// trimmed before comparing.
        /// </summary>
        public Boolean HasChange
        {
            get
            {
                if (OldValue == null && NewValue == null)
                    return false;
                else
                {
                    // For example, "abc " against "abc" gives false, null against "  " gives
                    // false, and "a" against "b" gives true.
                    return !(((OldValue == null) ? "" : OldValue.ToString().Trim()) == ((NewValue == null) ? "" : NewValue.ToString().Trim()));
                }
            }
        }
    }
}
