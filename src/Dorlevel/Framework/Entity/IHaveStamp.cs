using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Property names match the NEntityMetadata constants, so renaming a property means updating
    /// them too.
    /// </summary>
    public interface IHaveStamp
    {
        string InsertedBy { get; set; }

        DateTime? InsertDate { get; set; }

        string UpdatedBy { get; set; }

        DateTime? UpdateDate { get; set; }

        bool NoAutoStamp { get; set; }
    }
}
