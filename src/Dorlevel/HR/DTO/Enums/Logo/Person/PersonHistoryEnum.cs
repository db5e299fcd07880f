namespace Dorlevel.HR.DTO.Enums.Logo.Person
{
    /// <summary>
    /// Each member has an explicit value from 0 to 76 with no gaps. Member names stand as written,
    /// including the trailing underscore on NO_ and ROW_. Values are explicit, so the order of
    /// declaration does not set them. Renumbering an existing member changes what any stored or
    /// compared integer means. A new member appended as 77 keeps the range contiguous.
    /// </summary>
    public enum PersonHistoryEnum
    {
        /// <summary>
        /// CODE
        /// </summary>
        CODE = 0,

        /// <summary>
        /// NAME
        /// </summary>
        NAME = 1,

        /// <summary>
        /// SURNAME
        /// </summary>
        SURNAME = 2,

        /// <summary>
        /// PREFIX
        /// </summary>
        PREFIX = 3,

        /// <summary>
        /// MIDNAME
        /// </summary>
        MIDNAME = 4,

        /// <summary>
        /// TITLE
        /// </summary>
        TITLE = 5,

        /// <summary>
        /// EDUCATION
        /// </summary>
        EDUCATION = 6,

        /// <summary>
        /// TAXNO
        /// </summary>
        TAXNO = 7,

        /// <summary>
        /// WORKTYPE
        /// </summary>
        WORKTYPE = 8,

        /// <summary>
        /// STATUS
        /// </summary>
        STATUS = 9,

        /// <summary>
        /// EXSURNAME
        /// </summary>
        EXSURNAME = 10,

        /// <summary>
        /// MILTSTATUS
        /// </summary>
        MILTSTATUS = 11,

        /// <summary>
        /// MILTTERMDATE
        /// </summary>
        MILTTERMDATE = 12,

        /// <summary>
        /// MILTTEMPEXP
        /// </summary>
        MILTTEMPEXP = 13,

        /// <summary>
        /// DRIVINGCLASS
        /// </summary>
        DRIVINGCLASS = 14,

        /// <summary>
        /// PASSPORTNO
        /// </summary>
        PASSPORTNO = 15,

        /// <summary>
        /// PROFESSION
        /// </summary>
        PROFESSION = 16,

        /// <summary>
        /// IDTCNO
        /// </summary>
        IDTCNO = 17,

        /// <summary>
        /// SERIALNO
        /// </summary>
        SERIALNO = 18,

        /// <summary>
        /// NO
        /// </summary>
        NO_ = 19,

        /// <summary>
        /// CITY
        /// </summary>
        CITY = 20,

        /// <summary>
        /// TOWN
        /// </summary>
        TOWN = 21,

        /// <summary>
        /// VILLAGE
        /// </summary>
        VILLAGE = 22,

        /// <summary>
        /// BOOK
        /// </summary>
        BOOK = 23,

        /// <summary>
        /// PAGE
        /// </summary>
        PAGE = 24,

        /// <summary>
        /// ROW
        /// </summary>
        ROW_ = 25,

        /// <summary>
        /// GIVENPLACE
        /// </summary>
        GIVENPLACE = 26,

        /// <summary>
        /// GIVENREASON
        /// </summary>
        GIVENREASON = 27,

        /// <summary>
        /// REGNO
        /// </summary>
        REGNO = 28,

        /// <summary>
        /// GIVENDATE
        /// </summary>
        GIVENDATE = 29,

        /// <summary>
        /// PAYMENTTYPE
        /// </summary>
        PAYMENTTYPE = 30,

        /// <summary>
        /// BANKNO
        /// </summary>
        BANKNO = 31,

        /// <summary>
        /// BANKNAME
        /// </summary>
        BANKNAME = 32,

        /// <summary>
        /// BANKBRANCH
        /// </summary>
        BANKBRANCH = 33,

        /// <summary>
        /// BANKCODE
        /// </summary>
        BANKCODE = 34,

        /// <summary>
        /// EXPCENTER
        /// </summary>
        EXPCENTER = 35,

        /// <summary>
        /// EXPCENTERREF
        /// </summary>
        EXPCENTERREF = 36,

        /// <summary>
        /// SPECONDS1
        /// </summary>
        SPECONDS1 = 37,

        /// <summary>
        /// SPECONDS2
        /// </summary>
        SPECONDS2 = 38,

        /// <summary>
        /// SPECONDS3
        /// </summary>
        SPECONDS3 = 39,

        /// <summary>
        /// SPECONDS4
        /// </summary>
        SPECONDS4 = 40,

        /// <summary>
        /// SPECONDS5
        /// </summary>
        SPECONDS5 = 41,

        /// <summary>
        /// SPECONDS6
        /// </summary>
        SPECONDS6 = 42,

        /// <summary>
        /// SPECONDS7
        /// </summary>
        SPECONDS7 = 43,

        /// <summary>
        /// SPECONDS8
        /// </summary>
        SPECONDS8 = 44,

        /// <summary>
        /// DEFFIELDS1
        /// </summary>
        DEFFIELDS1 = 45,

        /// <summary>
        /// DEFFIELDS2
        /// </summary>
        DEFFIELDS2 = 46,

        /// <summary>
        /// DEFFIELDS3
        /// </summary>
        DEFFIELDS3 = 47,

        /// <summary>
        /// DEFFIELDS4
        /// </summary>
        DEFFIELDS4 = 48,

        /// <summary>
        /// DEFFIELDS5
        /// </summary>
        DEFFIELDS5 = 49,

        /// <summary>
        /// DEFFIELDS6
        /// </summary>
        DEFFIELDS6 = 50,

        /// <summary>
        /// DEFFIELDS7
        /// </summary>
        DEFFIELDS7 = 51,

        /// <summary>
        /// DEFFIELDS8
        /// </summary>
        DEFFIELDS8 = 52,

        /// <summary>
        /// DEFFIELDS9
        /// </summary>
        DEFFIELDS9 = 53,

        /// <summary>
        /// DEFFIELDS10
        /// </summary>
        DEFFIELDS10 = 54,

        /// <summary>
        /// CONDPAYMS1
        /// </summary>
        CONDPAYMS1 = 55,

        /// <summary>
        /// CONDPAYMS2
        /// </summary>
        CONDPAYMS2 = 56,

        /// <summary>
        /// CONDPAYMS3
        /// </summary>
        CONDPAYMS3 = 57,

        /// <summary>
        /// CONDPAYMS4
        /// </summary>
        CONDPAYMS4 = 58,

        /// <summary>
        /// CONDPAYMS5
        /// </summary>
        CONDPAYMS5 = 59,

        /// <summary>
        /// CONDPAYMS6
        /// </summary>
        CONDPAYMS6 = 60,

        /// <summary>
        /// CONDPAYMS7
        /// </summary>
        CONDPAYMS7 = 61,

        /// <summary>
        /// CONDPAYMS8
        /// </summary>
        CONDPAYMS8 = 62,

        /// <summary>
        /// CONDPAYMS9
        /// </summary>
        CONDPAYMS9 = 63,

        /// <summary>
        /// CONDPAYMS10
        /// </summary>
        CONDPAYMS10 = 64,

        /// <summary>
        /// PLACEREF
        /// </summary>
        PLACEREF = 65,

        /// <summary>
        /// MAINPROMDATE
        /// </summary>
        MAINPROMDATE = 66,

        /// <summary>
        /// ASGDPROMDATE
        /// </summary>
        ASGDPROMDATE = 67,

        /// <summary>
        /// RETRPROMDATE
        /// </summary>
        RETRPROMDATE = 68,

        /// <summary>
        /// EXPYEARPROMDATE
        /// </summary>
        EXPYEARPROMDATE = 69,

        /// <summary>
        /// WORKERTYP
        /// </summary>
        WORKERTYP = 70,

        /// <summary>
        /// DISTTEMPREF
        /// </summary>
        DISTTEMPREF = 71,

        /// <summary>
        /// PRJREF
        /// </summary>
        PRJREF = 72,

        /// <summary>
        /// SPECODE
        /// </summary>
        SPECODE = 73,

        /// <summary>
        /// SPECIALCODE
        /// </summary>
        SPECIALCODE = 74,

        /// <summary>
        /// IBANNO
        /// </summary>
        IBANNO = 75,

        /// <summary>
        /// SUPREF
        /// </summary>
        SUPREF = 76
    }
}
