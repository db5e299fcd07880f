using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Interface;

namespace Dorlevel.HR.Entity.Design
{
    /// <summary>
    /// Print design record that points to a design file by name. Id, Company and DesignType are
    /// stored as given, with no checks here.
    /// </summary>
    public class CustomPrintDesignEntity : CodeNameEntity
    {
        public virtual int Id { get; set; }
        public virtual string Company { get; set; }
        public virtual int DesignType { get; set; }
        public virtual string DesignFileName { get; set; }
    }
}
