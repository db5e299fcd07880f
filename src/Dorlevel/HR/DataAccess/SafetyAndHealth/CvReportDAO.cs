/*
 * Loads the data sets behind a CV report. Each method opens its own NPersister, creates a data
 * adapter and runs a SELECT * against one table or view filtered by CVID. It returns the resulting
 * DataTable. The methods share no state, so they can be called in any order and each one opens and
 * disposes its own connection objects.
 */
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using System.Data;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class CvReportDAO
    {
        /// <summary>
        /// Reads the main CV row or rows from CV_YAZ for the given id.
        /// </summary>
        public static DataTable GetCv(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    // cvId is an int, so the text is built from its digits, and for 42 the query
                    // becomes SELECT * FROM CV_YAZ WHERE CVID = 42.
                    adp.SelectCommand.CommandText = "SELECT * FROM CV_YAZ WHERE CVID = " + cvId.ToString();
                    // The caller receives the table returned by LoadTable(true), and the adapter
                    // and persister are disposed when the using blocks exit after the return.
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// İngilizce özgeçmiş raporunun (040 CvEnReport) aday bilgileri
        /// </summary>
        public static DataTable GetCvEn(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    // Built the same way as GetCv, but the rows are read from CV_YAZ_EN.
                    adp.SelectCommand.CommandText = "SELECT * FROM CV_YAZ_EN WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Education entries come from TBLCVEGITIM, and with no ORDER BY their row order is
        /// whatever the database returns.
        /// </summary>
        public static DataTable GetCvEducation(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM TBLCVEGITIM WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Certificate entries come from CVSERTIFIKATRA, filtered only by CVID.
        /// </summary>
        public static DataTable GetCvCertificate(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CVSERTIFIKATRA WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Reference entries are read from CVPRINT_REF, and all columns are returned as the source
        /// defines them.
        /// </summary>
        public static DataTable GetCvReferences(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CVPRINT_REF WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Experience entries come from CVPRINT_TEC, with no ORDER BY, so any sorting is left to
        /// the consumer.
        /// </summary>
        public static DataTable GetCvExperience(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CVPRINT_TEC WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Exam entries come from CV_SINAV for the given CVID.
        /// </summary>
        public static DataTable GetCvExam(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CV_SINAV WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Driving licence entries are read from CV_EHLIYET for the given CVID.
        /// </summary>
        public static DataTable GetCvDriversLicenses(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CV_EHLIYET WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Competence entries come from CVPRINT_YETKIN, built with the same adapter pattern as the
        /// other methods.
        /// </summary>
        public static DataTable GetCvCompetence(int cvId)
        {
            using (NPersister p = new NPersister())
            {
                using (var adp = p.CreateDbDataAdapter())
                {
                    DataTable dt = new DataTable();
                    adp.SelectCommand.CommandText = "SELECT * FROM CVPRINT_YETKIN WHERE CVID = " + cvId.ToString();
                    dt = adp.LoadTable(true);
                    return dt;
                }
            }
        }
    }
}
