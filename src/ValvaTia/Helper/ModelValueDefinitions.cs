namespace ValvaTia.Helper
{
    /// <summary>
    /// The constructor sets strings to empty text and numbers to zero, so no field starts as null.
    /// </summary>
    public class DynamicModelAuthRec
    {
        public DynamicModelAuthRec()
        {
            RPG_NAME = string.Empty;
            RPG_TYPE = string.Empty;
            RPG_REF = 0;
            RPG_PARENT = 0;
            chk = false;
        }
        public string RPG_NAME { get; set; }

        public decimal RPG_REF { get; set; }

        public string RPG_TYPE { get; set; }

        public decimal RPG_PARENT { get; set; }

        public bool chk { get; set; }
    }

    /// <summary>
    /// Same defaults as above, with every string empty and every number zero.
    /// </summary>
    public class StandartModelAuthRec
    {
        public StandartModelAuthRec()
        {
            LOGICALREF = 0;
            DbAlias = string.Empty;
            FirmNr = 0;
            PeriodNr = 0;
            ModuleNm = string.Empty;
            SubGrpName = string.Empty;
            Description = string.Empty;
            chk = false;
        }

        public decimal LOGICALREF { get; set; }
        public string DbAlias { get; set; }
        public int FirmNr { get; set; }
        public int PeriodNr { get; set; }
        public string ModuleNm { get; set; }
        public string SubGrpName { get; set; }
        public string Description { get; set; }
        public bool chk { get; set; }
    }

    /// <summary>
    /// Same defaults as above.
    /// </summary>
    public class ReportAuthRec
    {
        public ReportAuthRec()
        {
            LOGICALREF = 0;
            DbAlias = string.Empty;
            FirmNr = 0;
            PeriodNr = 0;
            ModuleNm = string.Empty;
            Description = string.Empty;
            chk = false;
        }

        public decimal LOGICALREF { get; set; }
        public string DbAlias { get; set; }
        public int FirmNr { get; set; }
        public int PeriodNr { get; set; }
        public string ModuleNm { get; set; }
        public string Description { get; set; }
        public bool chk { get; set; }
    }


    /// <summary>
    /// Every field starts at zero.
    /// </summary>
    public class RightDetailDbRec
    {
        public RightDetailDbRec()
        {
            LOGICALREF = 0;
            HDRREF = 0;
            RTYPE = 0;
            ROBJREF = 0;
            HASRIGHT = 0;
        }

        public int LOGICALREF { get; set; }
        public int HDRREF { get; set; }
        public int RTYPE { get; set; }
        public int ROBJREF { get; set; }
        public int HASRIGHT { get; set; }
    }

    /// <summary>
    /// Every field starts at zero. FLGAREFRESH is not set in the constructor but defaults to zero
    /// as an int.
    /// </summary>
    public class RightDbRec
    {
        public RightDbRec()
        {
            LOGICALREF = 0;
            LGROUPNR = 0;
            FLGNEWREPORT = 0;
            FLGEDITREPORT = 0;
            FLGREFRESH = 0;
            FLGHIDE = 0;
            FLGLINKEDDBS = 0;
            FLGLINKEDTABLES = 0;
            FLGLOGOMODELS = 0;
            FLGUDMODELS = 0;
            FLGTASKS = 0;
            LRTYP = 0;
            FLGTASKOPS = 0;
            FLGTUIK = 0;
            FLGFIRMTRAN = 0;
            FLGBACKUPTODB = 0;
            FLGWEBPUBLISH = 0;
            FLGWEBREPORTMNG = 0;
        }
        public int LOGICALREF { get; set; }
        public int LGROUPNR { get; set; }
        public int FLGNEWREPORT { get; set; }
        public int FLGEDITREPORT { get; set; }
        public int FLGREFRESH { get; set; }
        public int FLGHIDE { get; set; }
        public int FLGLINKEDDBS { get; set; }
        public int FLGLINKEDTABLES { get; set; }
        public int FLGLOGOMODELS { get; set; }
        public int FLGUDMODELS { get; set; }
        public int FLGTASKS { get; set; }
        public int LRTYP { get; set; }
        public int FLGAREFRESH { get; set; }
        public int FLGTASKOPS { get; set; }
        public int FLGTUIK { get; set; }
        public int FLGFIRMTRAN { get; set; }
        public int FLGBACKUPTODB { get; set; }
        public int FLGWEBPUBLISH { get; set; }
        public int FLGWEBREPORTMNG { get; set; }    
    }

    /// <summary>
    /// There is no constructor here, so FolderName and ReportName start as null, unlike in the
    /// other records.
    /// </summary>
    public class WebReportRec
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string FolderName { get; set; }
        public int ReportId { get; set; }
        public string ReportName { get; set; }
        public bool HasRight {get;set;}
    }


}
