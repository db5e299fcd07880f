namespace Dorlevel.Framework.Entity.Common
{
    #region Using Directives
    #region .NET

using System;

    #endregion .NET
    using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;



    #endregion Using Directives


    public class FavoriteActionEntity : NEntity
    {
        [NDisplayName(LangCommon.Text)]
        public string Text { get; set;  }

        [NDisplayName(LangCommon.Action)]
        public string Action { get; set; }
        public override string EID
        {
            // EID is the same constant for every instance and never depends on Text or Action.
            get { return ""; }
        }
    }
}
