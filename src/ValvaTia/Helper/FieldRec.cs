namespace ValvaTia.Helper
{
    public class FieldRec
    {
        public string fldName { get; set; }
        public int fldSqlType { get; set; }
        public bool fldVisible { get; set; }
        public int fldFilterType { get; set; }
        public string fldFilter1 { get; set; }
        public string fldFilter2 { get; set; }
        public bool fldSlicer { get; set; }

        public FieldRec()
        {
            // fldFilterType starts at -1 instead of the int default 0; slicer starts off.
            this.fldFilterType = -1;
            this.fldSlicer = false;
        }
    }
}
