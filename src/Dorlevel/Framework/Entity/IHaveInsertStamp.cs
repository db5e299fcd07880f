using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Insert-only stamp; names match NEntityMetadata INSERTED_BY and INSERT_DATE.
    /// </summary>
    public interface IOnlyHaveInsertStamp
    {
        string InsertedBy { get; set; }

        DateTime? InsertDate { get; set; }

        bool NoAutoStamp { get; set; }

    }
}
