using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Base;
using Dorlevel.Framework.Entity.NHibernateUserTypes;
using Dorlevel.Framework.Entity.Persistence;
using Dorlevel.Framework.Entity.Persistence.Attributes;
using Dorlevel.Framework.Resource;
using System;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    public class CustomReportView : CodeNameEntity
    {
        [NDisplayName(LangCommon.SE1677)]
        public override string Name { get; set; }

        /// <summary>
        /// Name and Code use the same display-name key.
        /// </summary>
        [NDisplayName(LangCommon.SE1677)]
        public override string Code { get; set; }

        /// <summary>
        /// Always shows the Code, whatever Name holds.
        /// </summary>
        public override Framework.Entity.DisplayType DisplayType
        {
            get
            {
                return Framework.Entity.DisplayType.Code;
            }
        }

        public virtual ReportViewType Type { get; set; }
    }
}
