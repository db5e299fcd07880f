using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Enums.Logo.Person
{
    /// <summary>
    /// Two tables keyed by PersonHistoryEnum. Fields gives the CHGFIELDS column name tied to each
    /// person attribute. ChangeSet holds an int for each attribute.
    /// </summary>
    public static class PersonHistoryFields
    {
        private static Dictionary<PersonHistoryEnum, String> _fields;
        private static Dictionary<PersonHistoryEnum, int> _changeSet;

        static PersonHistoryFields()
        {
            // The column suffixes are not sequential: 6, 9, 14, 20, 28 and 31 are absent, and
            // SPECIALCODE and IBANNO jump to 74 and 75. Each suffix must match its column, so the
            // numbers cannot be renumbered to follow the enum. The order of the Add calls has no
            // effect on lookups.
            _fields = new Dictionary<PersonHistoryEnum, string>();
            _fields.Add(PersonHistoryEnum.CODE, "CHGFIELDS1");
            _fields.Add(PersonHistoryEnum.NAME, "CHGFIELDS2");
            _fields.Add(PersonHistoryEnum.SURNAME, "CHGFIELDS3");
            _fields.Add(PersonHistoryEnum.PREFIX, "CHGFIELDS4");
            _fields.Add(PersonHistoryEnum.MIDNAME, "CHGFIELDS5");
            _fields.Add(PersonHistoryEnum.EDUCATION, "CHGFIELDS7");
            _fields.Add(PersonHistoryEnum.TAXNO, "CHGFIELDS8");
            _fields.Add(PersonHistoryEnum.STATUS, "CHGFIELDS10");
            _fields.Add(PersonHistoryEnum.EXSURNAME, "CHGFIELDS11");
            _fields.Add(PersonHistoryEnum.MILTSTATUS, "CHGFIELDS12");
            _fields.Add(PersonHistoryEnum.MILTTERMDATE, "CHGFIELDS13");
            _fields.Add(PersonHistoryEnum.DRIVINGCLASS, "CHGFIELDS15");
            _fields.Add(PersonHistoryEnum.PASSPORTNO, "CHGFIELDS16");
            _fields.Add(PersonHistoryEnum.PROFESSION, "CHGFIELDS17");
            _fields.Add(PersonHistoryEnum.IDTCNO, "CHGFIELDS18");
            _fields.Add(PersonHistoryEnum.SERIALNO, "CHGFIELDS19");
            _fields.Add(PersonHistoryEnum.REGNO, "CHGFIELDS29");
            _fields.Add(PersonHistoryEnum.CITY, "CHGFIELDS21");
            _fields.Add(PersonHistoryEnum.TOWN, "CHGFIELDS22");
            _fields.Add(PersonHistoryEnum.VILLAGE, "CHGFIELDS23");
            _fields.Add(PersonHistoryEnum.BOOK, "CHGFIELDS24");
            _fields.Add(PersonHistoryEnum.PAGE, "CHGFIELDS25");
            _fields.Add(PersonHistoryEnum.ROW_, "CHGFIELDS26");
            _fields.Add(PersonHistoryEnum.GIVENPLACE, "CHGFIELDS27");
            _fields.Add(PersonHistoryEnum.GIVENDATE, "CHGFIELDS30");
            _fields.Add(PersonHistoryEnum.BANKNO, "CHGFIELDS32");
            _fields.Add(PersonHistoryEnum.BANKNAME, "CHGFIELDS33");
            _fields.Add(PersonHistoryEnum.BANKBRANCH, "CHGFIELDS34");
            _fields.Add(PersonHistoryEnum.BANKCODE, "CHGFIELDS35");
            _fields.Add(PersonHistoryEnum.SPECIALCODE, "CHGFIELDS74");
            _fields.Add(PersonHistoryEnum.IBANNO, "CHGFIELDS75");

            // ChangeSet must hold the same 31 keys as Fields. A key added to only one table makes
            // an indexer lookup on the other throw KeyNotFoundException. Every value starts at 0.
            _changeSet = new Dictionary<PersonHistoryEnum, int>();
            _changeSet.Add(PersonHistoryEnum.CODE, 0);
            _changeSet.Add(PersonHistoryEnum.NAME, 0);
            _changeSet.Add(PersonHistoryEnum.SURNAME, 0);
            _changeSet.Add(PersonHistoryEnum.PREFIX, 0);
            _changeSet.Add(PersonHistoryEnum.MIDNAME, 0);
            _changeSet.Add(PersonHistoryEnum.EDUCATION, 0);
            _changeSet.Add(PersonHistoryEnum.TAXNO, 0);
            _changeSet.Add(PersonHistoryEnum.STATUS, 0);
            _changeSet.Add(PersonHistoryEnum.EXSURNAME, 0);
            _changeSet.Add(PersonHistoryEnum.MILTSTATUS, 0);
            _changeSet.Add(PersonHistoryEnum.MILTTERMDATE, 0);
            _changeSet.Add(PersonHistoryEnum.DRIVINGCLASS, 0);
            _changeSet.Add(PersonHistoryEnum.PASSPORTNO, 0);
            _changeSet.Add(PersonHistoryEnum.PROFESSION, 0);
            _changeSet.Add(PersonHistoryEnum.IDTCNO, 0);
            _changeSet.Add(PersonHistoryEnum.SERIALNO, 0);
            _changeSet.Add(PersonHistoryEnum.REGNO, 0);
            _changeSet.Add(PersonHistoryEnum.CITY, 0);
            _changeSet.Add(PersonHistoryEnum.TOWN, 0);
            _changeSet.Add(PersonHistoryEnum.VILLAGE, 0);
            _changeSet.Add(PersonHistoryEnum.BOOK, 0);
            _changeSet.Add(PersonHistoryEnum.PAGE, 0);
            _changeSet.Add(PersonHistoryEnum.ROW_, 0);
            _changeSet.Add(PersonHistoryEnum.GIVENPLACE, 0);
            _changeSet.Add(PersonHistoryEnum.GIVENDATE, 0);
            _changeSet.Add(PersonHistoryEnum.BANKNO, 0);
            _changeSet.Add(PersonHistoryEnum.BANKNAME, 0);
            _changeSet.Add(PersonHistoryEnum.BANKBRANCH, 0);
            _changeSet.Add(PersonHistoryEnum.BANKCODE, 0);
            _changeSet.Add(PersonHistoryEnum.SPECIALCODE, 0);
            _changeSet.Add(PersonHistoryEnum.IBANNO, 0);
        }

        public static Dictionary<PersonHistoryEnum, String> Fields
        {
            get
            {
                return _fields;
            }
        }

        /// <summary>
        /// Returns the static instance itself. A value written through it is seen by every caller
        /// for the rest of the process.
        /// </summary>
        public static Dictionary<PersonHistoryEnum, int> ChangeSet
        {
            get
            {
                return _changeSet;
            }
        }
    }
}
