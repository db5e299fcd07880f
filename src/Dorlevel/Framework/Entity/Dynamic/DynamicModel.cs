namespace Dorlevel.Framework.Entity.Dynamic
{
    /// <summary>
    /// Pairs a DynamicFieldSet with a key of any type.
    /// </summary>
    public class DynamicModel
    {
        private DynamicFieldSet _FieldSet;
        private object _Key;

        public DynamicFieldSet FieldSet
        {
            get { return _FieldSet; }
            set { _FieldSet = value; }
        }

        public object Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }
}
