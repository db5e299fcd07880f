namespace Dorlevel.Framework.Entity.Common
{
    public class DorlevelRegistry: NEntity
    {
        public string RegKey { get; set; }

        public string RegName { get; set; }
        public double RegNumberVal{ get; set; }
        public byte[] RegBlobVal { get; set; }
        public override string EID
        {
            get
            {
                // Every instance returns the same EID, the class name "DorlevelRegistry", whatever
                // RegKey holds.
                return this.GetType().Name;
            }
        }
    }
}
