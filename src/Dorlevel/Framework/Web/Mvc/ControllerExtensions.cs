using Dorlevel.Common.Products;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helper;
using Dorlevel.Framework.Web.Mvc.Resource;
using Dorlevel.Framework.Web.Security;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Serializable so grid column settings can be serialized with their holder; Width is a string,
    /// not a number.
    /// </summary>
    [Serializable]
    public class NGridColumnInfo
    {
        public string Name { get; set; }
        public string Width { get; set; }
        public bool Hidden { get; set; }
    }
}
