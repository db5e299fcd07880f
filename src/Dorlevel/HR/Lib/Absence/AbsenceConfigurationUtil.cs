using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using System;
using System.Data;
using Dorlevel.HR.Lib;


namespace Dorlevel.HR.Lib.Absence
{
    /// <summary>
    /// Works out the absence setup from which database objects exist. Each public check runs a
    /// fresh lookup, so every call queries the database again.
    /// </summary>
    public static class AbsenceConfigurationUtil
    {
        private static bool HasSicizin = false;
        private static bool HasSicizinView = false;
        private static bool HasIzinHesaplama = false;
        private static bool HasSicizinOld = false;
        private static bool HasDevamsizlik = false;

        public static bool ShowFirstTimeRunAbsence()
        {
            if (GetAbsenceStatus() != AbsenceConfigurationModeEnum.HasNeverRunned)
                return false;
            else
                return true;
        }

        public static bool ShowAbsenceFix()
        {
            if (GetAbsenceStatus() != AbsenceConfigurationModeEnum.Corrupt)
                return false;
            else
                return true;
        }

        public static bool IsAbsenceConfirmed()
        {
            if (GetAbsenceStatus() != AbsenceConfigurationModeEnum.Confirmed)
                return false;
            else
                return true;
        }

        public static bool IsAbsenceNotFixable()
        {
            if (GetAbsenceStatus() != AbsenceConfigurationModeEnum.CannotDoOperation)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Order matters. Having both TBLSICIZIN and TBLSICIZINOLD outranks every other check.
        /// Otherwise SICIZIN, IZIN_HESAPLAMA and DEVAMSIZLIK must all exist or the result is
        /// Corrupt. With all three present, only TBLSICIZIN gives HasNeverRunned, only
        /// TBLSICIZINOLD gives Confirmed, and neither gives NotDefined.
        /// </summary>
        private static AbsenceConfigurationModeEnum GetAbsenceStatus()
        {
            using (NPersister persister = new NPersister())
            {
                using (NDbDataAdapter adapter = persister.CreateDbDataAdapter())
                {
                    // These static fields are overwritten on every call, and the returned mode is
                    // decided from the values just read.
                    HasSicizin = hasDBObject(adapter, "TBLSICIZIN");
                    HasSicizinView = hasDBObject(adapter, "SICIZIN");
                    HasIzinHesaplama = hasDBObject(adapter, "IZIN_HESAPLAMA");
                    HasDevamsizlik = hasDBObject(adapter, "DEVAMSIZLIK");
                    HasSicizinOld = hasDBObject(adapter, "TBLSICIZINOLD");


                    if (HasSicizin == true && HasSicizinOld == true)
                    {
                        // A TBLSICIZIN with rows next to the old table gives CannotDoOperation. An
                        // empty one gives Corrupt.
                        if (hasData(adapter, "TBLSICIZIN"))
                            return AbsenceConfigurationModeEnum.CannotDoOperation;
                        else
                            return AbsenceConfigurationModeEnum.Corrupt;
                    }
                    else
                    {
                        if (HasSicizinView == false || HasIzinHesaplama == false || HasDevamsizlik == false)
                        {
                            return AbsenceConfigurationModeEnum.Corrupt;
                        }
                        else
                        {
                            if (HasSicizin == true && HasSicizinOld == false)
                                return AbsenceConfigurationModeEnum.HasNeverRunned;
                            else if (HasSicizin == false && HasSicizinOld == true)
                                return AbsenceConfigurationModeEnum.Confirmed;
                            else
                                return AbsenceConfigurationModeEnum.NotDefined;
                        }
                    }
                }
            }
        }

        public static bool ShowAbsenceMenu()
        {
            // When ProductConf.IsLogo is set or IKIZIN is off, the menu is shown without touching
            // the database.
            if (ProductConf.IsLogo || !SettingsHelper.Instance.IKIZIN)
                return true;
            else
                return IsAbsenceConfirmed();
        }



        private static bool hasDBObject(NDbDataAdapter adapter, String tablename)
        {
            DataTable dt = new DataTable();
            // Looks the name up in SYSOBJECTS, so a view such as SICIZIN counts as well as a
            // table. Quotes are doubled, and a null name becomes an empty string.
            string _sql = "SELECT S1.NAME,* FROM SYSOBJECTS S1 WHERE S1.name = '" + (tablename ?? string.Empty).Replace("'", "''") + "'";
            adapter.SelectCommand.CommandText = _sql;
            dt = adapter.LoadTable(false);

            if (dt.Rows.Count > 0)
                return true;
            else return false;
        }

        private static bool hasData(NDbDataAdapter adapter, String tablename)
        {
            DataTable dt = new DataTable();
            // Brackets in the name are doubled so it stays one identifier. The whole table is
            // loaded only to test whether any row exists.
            string _sql = "SELECT * FROM [" + (tablename ?? string.Empty).Replace("]", "]]") + "]";
            adapter.SelectCommand.CommandText = _sql;
            dt = adapter.LoadTable(false);

            if (dt.Rows.Count > 0)
                return true;
            else return false;
        }
    }
}
