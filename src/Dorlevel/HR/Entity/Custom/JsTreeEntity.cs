using System.Collections.Generic;

namespace Dorlevel.HR.Entity.Custom
{
    /// <summary>
    /// Property names are lowercase exactly as they appear in serialized node data, so renaming one
    /// changes that output.
    /// </summary>
    public class JsTreeNode
    {
        public Attributes attr { get; set; }
        public Data data { get; set; }
        public string state { get; set; }
        public List<JsTreeNode> children { get; set; }
    }

    public class Attributes
    {
        public string id { get; set; }
        public string rel { get; set; }
        public string mdata { get; set; }
    }

    public class Data
    {
        public string title { get; set; }
        public string icon { get; set; }
    }
}
