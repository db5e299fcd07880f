/*
 * Builds and sends one HTML notification mail listing wedding anniversaries and birthdays for a
 * single entity, run as a scheduled job through Execute. Execute reads the recipient list and a
 * stored mail template. For each placeholder the template contains, it runs one of three
 * date-filtered queries chosen by the ExecType task parameter and expands the placeholder once per
 * returned row with getWedAnivMailContent or getBirthdayMailContent. All queries share one data
 * adapter and its @EntityId parameter, and only the command text changes between them. When at
 * least one query returned rows, SendEMailForAJM loads SMTP settings, sends the message and
 * disposes it, while progress and skipped addresses collect in the logStr field that Execute
 * writes to a text file at the end.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Entity.Common;
using System.Data;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Utils.Extensions;
using System.Net;
using System.IO;
using System.Net.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.Framework.Core.DataAccess;
using System.Web;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.AJM
{
    /// <summary>
    /// Implements INAjmExecute so the job runner can call Execute with task parameters.
    /// </summary>
    public class HappyDaysListNotification : INAjmExecute
    {
        /// <summary>
        /// Text log built up by Execute and SendEMailForAJM. Nothing clears it, so repeated Execute
        /// calls on one instance keep appending, and each file write contains everything logged so
        /// far.
        /// </summary>
        private string logStr = string.Empty;
        /// <summary>
        /// Expects TaskParams to hold ExecType, compared with the names OnlyHappyDays,
        /// WeeklyHappyDays and TodayHappyDays, and _AjmEntityId. A missing key throws inside the
        /// outer try, so it lands in the error file instead of reaching the caller.
        /// </summary>
        public void Execute(NAjmExecArgs args)
        {
            try
            {
                
                // The persister and adapter live for the whole run, and every query below reuses
                // the same SelectCommand.
                using (NPersister persister = new NPersister())
                {
                    using (NDbDataAdapter dataAdapter = persister.CreateDbDataAdapter())
                    {
                        string execType = args.TaskParams["ExecType"].ToString();
                        string entityId = args.TaskParams["_AjmEntityId"].ToString();

                        // Added once and never removed. Each later query changes only CommandText
                        // and still binds @EntityId to this value, so every query text must use
                        // that parameter name.
                        IDbDataParameter entityIdParameter = dataAdapter.SelectCommand.CreateParameter();
                        entityIdParameter.ParameterName = "@EntityId";
                        entityIdParameter.Value = entityId;
                        dataAdapter.SelectCommand.Parameters.Add(entityIdParameter);

                        // Recipients are every non-null ISMAIL whose OZ row is active (AKTIF =
                        // 'E') and has ISLETME_KODU equal to the entity id. Because the WHERE
                        // clause filters on OZ columns, ISMAIL rows without a matching OZ row drop
                        // out despite the LEFT OUTER JOIN.
                        string sendMailAddressSqlStr = @"SELECT I.ISMAIL
                                FROM TBLILETISIM I 
                                LEFT OUTER JOIN TBLOZLUK OZ ON I.OZLUKID = OZ.OZLUKID 
                                WHERE OZ.AKTIF = 'E' AND I.ISMAIL IS NOT NULL 
                                AND OZ.ISLETME_KODU = @EntityId ";

                        // Weekly anniversary query. DATEADD(yyyy, DATEDIFF(yyyy, d, GETDATE()), d)
                        // moves date d into the current year. DATEADD(week,
                        // DATEDIFF(week,0,GETDATE()),-1) counts week boundaries since day 0 and
                        // adds them to day -1, a Sunday, which yields the Sunday that starts this
                        // week; the +1 form yields the next Sunday. Run on a Wednesday, it keeps
                        // dates whose current-year copy falls from the preceding Sunday through
                        // the following Saturday.
                        string birthdayDistrictMonthSqlStr = @" SELECT OZ.ADI,ES.ADI,OZ.SOYADI,ES.EVLILIKTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE TUR = 1 AND AKTIF = 'E' 
                                 AND ES.EVLILIKTAR IS NOT NULL 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND DATEADD(yyyy, DATEDIFF(yyyy, ES.EVLILIKTAR, GETDATE()), ES.EVLILIKTAR) 
                                 >= DATEADD(week, DATEDIFF(week,0,GETDATE()),-1)
                                 AND DATEADD(yyyy, DATEDIFF(yyyy, ES.EVLILIKTAR, GETDATE()), ES.EVLILIKTAR) 
                                < DATEADD(week, DATEDIFF(week,0,GETDATE())+1,-1) ORDER BY DAY(ES.EVLILIKTAR)";

                        // Same weekly window applied to DTAR of rows with TUR = 1. Columns come
                        // back as first name, surname and date, the order getBirthdayMailContent
                        // takes them in.
                        string childBirthdayDistrictMonthSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                 AND TUR = 1 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND DATEADD(yyyy, DATEDIFF(yyyy, ES.DTAR, GETDATE()), ES.DTAR) 
                                 >= DATEADD(week, DATEDIFF(week,0,GETDATE()),-1)
                                AND DATEADD(yyyy, DATEDIFF(yyyy, ES.DTAR, GETDATE()), ES.DTAR) < DATEADD(week, DATEDIFF(week,0,GETDATE())+1,-1)
                                ORDER BY DAY(ES.DTAR)";

                        // Weekly window for rows with TUR from 4 to 13 inclusive, with the same
                        // three-column shape as the other birthday queries.
                        string otherFamilyMemberBirthdayDistrictMonthSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR
                                FROM TBLES_COCUK ES
                                LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID
                                WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                AND (TUR BETWEEN 4 AND 13) and OZ.ISLETME_KODU = @EntityId
                                AND DATEADD(yyyy, DATEDIFF(yyyy, ES.DTAR, GETDATE()), ES.DTAR) 
                                >= DATEADD(week, DATEDIFF(week,0,GETDATE()),-1)
                                AND DATEADD(yyyy, DATEDIFF(yyyy, ES.DTAR, GETDATE()), ES.DTAR) < DATEADD(week, DATEDIFF(week,0,GETDATE())+1,-1)
                                ORDER BY DAY(ES.DTAR)";


                        // Weekly window on DOG_TARIH from TBLKIMLIK for active rows of the entity.
                        string personalBirthdayDistrictMonthSqlStr = @" SELECT OZ.ADI,OZ.SOYADI,K.DOG_TARIH 
                                 FROM TBLKIMLIK K 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON K.OZLUKID=OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND K.DOG_TARIH IS NOT NULL  
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND DATEADD(yyyy, DATEDIFF(yyyy, K.DOG_TARIH, GETDATE()), K.DOG_TARIH) 
                                 >= DATEADD(week, DATEDIFF(week,0,GETDATE()),-1)
                                 AND DATEADD(yyyy, DATEDIFF(yyyy, K.DOG_TARIH, GETDATE()), K.DOG_TARIH) 
                                < DATEADD(week, DATEDIFF(week,0,GETDATE())+1,-1)
                                 ORDER BY DAY(K.DOG_TARIH)";




                        // Daily variants compare day and month of the stored date with today and
                        // ignore the year, so a date from any year on this calendar day qualifies.
                        string personalBirthdayDateSqlStr = @" SELECT OZ.ADI, OZ.SOYADI, K.DOG_TARIH 
                                 FROM TBLOZLUK OZ 
                                 LEFT OUTER JOIN TBLKIMLIK K ON OZ.OZLUKID = K.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND K.DOG_TARIH IS NOT NULL 
                                 AND DAY(K.DOG_TARIH) = DAY(GETDATE()) AND MONTH(K.DOG_TARIH) = MONTH(GETDATE()) 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 ORDER BY DAY(K.DOG_TARIH)";
                        string otherFamilyMemberBirthdayDateSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR 
                                 FROM TBLES_COCUK 
                                 ES LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                 AND (TUR BETWEEN 4 AND 13) and OZ.ISLETME_KODU = @EntityId
                                 AND DAY(ES.DTAR) = DAY(GETDATE()) AND MONTH(ES.DTAR) = MONTH(GETDATE()) 
                                 ORDER BY DAY(ES.DTAR)";

                        string childBirtdayDateSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                 AND TUR = 1 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND DAY(ES.DTAR) = DAY(GETDATE()) AND MONTH(ES.DTAR) = MONTH(GETDATE()) 
                                 ORDER BY DAY(ES.DTAR)";

                        // Daily anniversary query. It returns OZ.ADI, ES.ADI, OZ.SOYADI and
                        // EVLILIKTAR, which match name, partnerName, surname and dateOfMarriage of
                        // getWedAnivMailContent.
                        string birthdayDateSqlStr = @" SELECT OZ.ADI,ES.ADI,OZ.SOYADI,ES.EVLILIKTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE TUR = 1 AND AKTIF = 'E' 
                                 AND ES.EVLILIKTAR IS NOT NULL 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND DAY(ES.EVLILIKTAR) = DAY(GETDATE()) AND MONTH(ES.EVLILIKTAR) = MONTH(GETDATE()) 
                                 ORDER BY DAY(ES.EVLILIKTAR)";



                        // Monthly variants keep every date whose month equals the current month
                        // and sort by day of month, so the list runs from the 1st onward.
                        string birthdayMonthSqlStr = @" SELECT OZ.ADI,ES.ADI,OZ.SOYADI,ES.EVLILIKTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE TUR = 1 AND AKTIF = 'E' 
                                 AND ES.EVLILIKTAR IS NOT NULL 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND MONTH(ES.EVLILIKTAR)  = MONTH(GetDate()) 
                                 ORDER BY DAY(ES.EVLILIKTAR)";

                        string childBirthdayMonthSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                 AND TUR = 1 
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND MONTH(ES.DTAR)  = MONTH(GetDate()) 
                                 ORDER BY DAY(ES.DTAR)";

                        string otherFamilyMemberMonthSqlStr = @" SELECT ES.ADI,ES.SADI,ES.DTAR 
                                 FROM TBLES_COCUK ES 
                                 LEFT OUTER JOIN TBLOZLUK OZ ON ES.OZLUKID = OZ.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' AND ES.DTAR IS NOT NULL 
                                 AND (TUR BETWEEN 4 AND 13) and OZ.ISLETME_KODU = @EntityId
                                 AND MONTH(ES.DTAR)  = MONTH(GetDate()) 
                                 ORDER BY DAY(ES.DTAR)";


                        string personalBirthdayMonthSqlStr = @" SELECT OZ.ADI, OZ.SOYADI, K.DOG_TARIH 
                                 FROM TBLOZLUK OZ 
                                 LEFT OUTER JOIN TBLKIMLIK K ON OZ.OZLUKID = K.OZLUKID 
                                 WHERE OZ.AKTIF = 'E' 
                                 AND K.DOG_TARIH IS NOT NULL
                                 AND OZ.ISLETME_KODU = @EntityId
                                 AND MONTH(K.DOG_TARIH)  = MONTH(GetDate())
                                 ORDER BY DAY(K.DOG_TARIH)";

                        // The recipient query runs first, with @EntityId already bound.
                        dataAdapter.SelectCommand.CommandText = sendMailAddressSqlStr;
                        DataTable dt = dataAdapter.LoadTable(false);
                        // Sender address and the personal-only switch come from SettingsHelper.
                        // The switch decides below whether child and other family rows are
                        // queried.
                        string fromMailAddress = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
                        bool isPersonalHappyDaysListVisible = SettingsHelper.Instance.ShowOnlyPersonelInfoOnHappyDays;
                        // One message collects all recipients in To, so each recipient sees every
                        // other address.
                        MailMessage mailMessage = new MailMessage();
                        mailMessage.From = new MailAddress(fromMailAddress);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            try
                            {
                                // Column 0 is ISMAIL. A value that MailAddress rejects with
                                // FormatException or ArgumentException is logged and skipped; any
                                // other exception ends the run through the outer catch.
                                mailMessage.To.Add(new MailAddress(dt.Rows[i].ItemArray[0].ToString()));
                            }
                            catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
                            {
                                logStr = logStr + string.Format("Invalid mail address skipped : {0} {1}", dt.Rows[i].ItemArray[0], Environment.NewLine);
                            }
                        }

                        IList<MailTemplateForAjmEntity> mailTemplateForAjmList;
                        MailTemplateForAjmEntity mailTemplate;
                        string mailBodyContentData;
                        bool hasData;
                        DataTable marriedPeopleMonthData;
                        DataTable childerMonthData;
                        DataTable otherFamilyMonthData;
                        DataTable personalMonthData;

                        // Picks templates with module type 1, template type 3 and the entity id
                        // converted by ToInt. Only the first match is used, and with no match
                        // nothing is sent and the run just writes the log.
                        mailTemplateForAjmList = BaseDAO.GetByExpression<MailTemplateForAjmEntity>(f => (int)f.InternalModuleTypeId == 1 && (int)f.GeneralMailTemplateTypeId == 3 && f.EntityId == entityId.ToInt(), 0);

                        if (mailTemplateForAjmList.Count > 0)
                        {
                            mailTemplate = mailTemplateForAjmList[0];
                            // Decoding the stored template restores markup and the ## placeholders
                            // that the Contains checks below look for.
                            mailBodyContentData = HttpUtility.HtmlDecode(mailTemplate.MailTemplateContent);
                            mailMessage.Subject = mailTemplate.MailTemplateSubject;

                            // Set to true by any query that returns rows, and it alone decides
                            // whether the mail is sent.
                            hasData = false;

                            // The anniversary section runs only when the template holds its
                            // placeholder; otherwise no anniversary query runs.
                            if (mailBodyContentData.Contains("##EvlilikYildonumuBilgisi##"))
                            {

                                if (execType == NAjmTaskSettingsBase.ExecType.OnlyHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = birthdayMonthSqlStr; }

                                if (execType == NAjmTaskSettingsBase.ExecType.WeeklyHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = birthdayDistrictMonthSqlStr; }

                                if (execType == NAjmTaskSettingsBase.ExecType.TodayHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = birthdayDateSqlStr; }

                                // Runs the chosen query with @EntityId still bound, and rows
                                // arrive ordered by day.
                                marriedPeopleMonthData = dataAdapter.LoadTable(false);
                                if (marriedPeopleMonthData.Rows.Count > 0)
                                {
                                    hasData = true;
                                    // Each row rewrites the running body. The helper inserts one
                                    // line before the placeholder and keeps the placeholder after
                                    // it, so the next row lands below. Feeding mailMessage.Body
                                    // back into mailBodyContentData is what makes the lines
                                    // accumulate.
                                    for (int i = 0; i < marriedPeopleMonthData.Rows.Count; i++)
                                    {
                                        // The date column is turned into text and parsed back with
                                        // Convert.ToDateTime under the current culture, then .Date
                                        // drops any time part. The birthday loops convert the
                                        // object directly.
                                        mailMessage.Body = getWedAnivMailContent(mailBodyContentData, marriedPeopleMonthData.Rows[i].ItemArray[0].ToString(), marriedPeopleMonthData.Rows[i].ItemArray[1].ToString(), marriedPeopleMonthData.Rows[i].ItemArray[2].ToString(), Convert.ToDateTime(marriedPeopleMonthData.Rows[i].ItemArray[3].ToString()).Date);
                                        mailBodyContentData = mailMessage.Body;
                                    }
                                }

                            }


                            // Checked against the body as expanded so far. The anniversary
                            // expansion only re-adds its own placeholder, so this one is still
                            // present.
                            if (mailBodyContentData.Contains("##DogumGunuBilgisi##"))
                            {

                                if (execType == NAjmTaskSettingsBase.ExecType.OnlyHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = personalBirthdayMonthSqlStr; }

                                if (execType == NAjmTaskSettingsBase.ExecType.WeeklyHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = personalBirthdayDistrictMonthSqlStr; }

                                if (execType == NAjmTaskSettingsBase.ExecType.TodayHappyDays.ToString())
                                { dataAdapter.SelectCommand.CommandText = personalBirthdayDateSqlStr; }

                                // Personal birthdays come from TBLKIMLIK and are inserted into
                                // ##DogumGunuBilgisi## first.
                                personalMonthData = dataAdapter.LoadTable(false);
                                if (personalMonthData.Rows.Count > 0)
                                {
                                    hasData = true;
                                    for (int i = 0; i < personalMonthData.Rows.Count; i++)
                                    {
                                        // Columns 0, 1 and 2 are first name, surname and date.
                                        mailMessage.Body = getBirthdayMailContent(mailBodyContentData, personalMonthData.Rows[i].ItemArray[0].ToString(), personalMonthData.Rows[i].ItemArray[1].ToString(), Convert.ToDateTime(personalMonthData.Rows[i].ItemArray[2]));
                                        mailBodyContentData = mailMessage.Body;
                                    }
                                }

                                // When the personal-only setting is true, the child and other
                                // family queries are skipped and only the personal birthdays above
                                // appear.
                                if (!isPersonalHappyDaysListVisible)
                                {
                                    if (execType == NAjmTaskSettingsBase.ExecType.OnlyHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = childBirthdayMonthSqlStr; }

                                    if (execType == NAjmTaskSettingsBase.ExecType.WeeklyHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = childBirthdayDistrictMonthSqlStr; }

                                    if (execType == NAjmTaskSettingsBase.ExecType.TodayHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = childBirtdayDateSqlStr; }


                                    // Children's lines go into the same placeholder after the
                                    // personal ones, so the list shows personal birthdays first.
                                    childerMonthData = dataAdapter.LoadTable(false);
                                    if (childerMonthData.Rows.Count > 0)
                                    {
                                        hasData = true;
                                        for (int i = 0; i < childerMonthData.Rows.Count; i++)
                                        {
                                            mailMessage.Body = getBirthdayMailContent(mailBodyContentData, childerMonthData.Rows[i].ItemArray[0].ToString(), childerMonthData.Rows[i].ItemArray[1].ToString(), Convert.ToDateTime(childerMonthData.Rows[i].ItemArray[2]));
                                            mailBodyContentData = mailMessage.Body;
                                        }
                                    }

                                }

                                // Other family members (TUR 4 to 13) are added under the same
                                // condition after the children, so they follow them in the list.
                                if (!isPersonalHappyDaysListVisible)
                                {
                                    if (execType == NAjmTaskSettingsBase.ExecType.OnlyHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = otherFamilyMemberMonthSqlStr; }

                                    if (execType == NAjmTaskSettingsBase.ExecType.WeeklyHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = otherFamilyMemberBirthdayDistrictMonthSqlStr; }

                                    if (execType == NAjmTaskSettingsBase.ExecType.TodayHappyDays.ToString())
                                    { dataAdapter.SelectCommand.CommandText = otherFamilyMemberBirthdayDateSqlStr; }

                                    otherFamilyMonthData = dataAdapter.LoadTable(false);
                                    if (otherFamilyMonthData.Rows.Count > 0)
                                    {
                                        hasData = true;
                                        for (int i = 0; i < otherFamilyMonthData.Rows.Count; i++)
                                        {
                                            mailMessage.Body = getBirthdayMailContent(mailBodyContentData, otherFamilyMonthData.Rows[i].ItemArray[0].ToString(), otherFamilyMonthData.Rows[i].ItemArray[1].ToString(), Convert.ToDateTime(otherFamilyMonthData.Rows[i].ItemArray[2]));
                                            mailBodyContentData = mailMessage.Body;
                                        }
                                    }
                                }

                                // Both placeholders are stripped once all expansions are done,
                                // leaving only the generated lines and breaks.
                                mailMessage.Body = mailMessage.Body.Replace("##DogumGunuBilgisi##", string.Empty);
                                mailMessage.Body = mailMessage.Body.Replace("##EvlilikYildonumuBilgisi##", string.Empty);
                            }



                            // mailMessage is handed over and disposed inside SendEMailForAJM, so
                            // it must not be used after this call.
                            if (hasData)
                            { SendEMailForAJM(mailMessage, entityId); }
                        }
                    }
                }

                try
                {
                    // Writes the accumulated log and replaces the file's previous contents. The
                    // catch tries the same write once more, and a second failure leaves this block
                    // and reaches the outer handler.
                    System.IO.File.WriteAllText(@"c:\mailLog.txt", logStr);
                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText(@"c:\mailLog.txt", logStr);
                }
            }
            catch (Exception exception)
            {

                try
                {
                    // Any exception from the run, including SMTP and template errors, is written
                    // here instead of being thrown. If both attempts fail, the exception from the
                    // retry escapes Execute.
                    System.IO.File.WriteAllText(@"c:\hata.txt", exception.ToString());
                }
                catch (Exception)
                {
                    System.IO.File.WriteAllText(@"c:\hata.txt", exception.ToString());
                }


            }

        }

        /// <summary>
        /// Replaces ##EvlilikYildonumuBilgisi## with the line 'name / partnerName surname - dd
        /// month', a break and the placeholder again, then appends one more break to the whole
        /// content. Example: content 'A ##EvlilikYildonumuBilgisi##' with X, Y, Z and a date on the
        /// 7th of month 3 gives 'A X / Y Z - 07 &lt;translated month 3&gt;&lt;br /&gt;
        /// ##EvlilikYildonumuBilgisi##&lt;br /&gt;'. Every occurrence of the placeholder is
        /// expanded.
        /// </summary>
        public string getWedAnivMailContent(string content, string name, string partnerName, string surname, DateTime dateOfMarriage)
        {
            string day = dateOfMarriage.ToString("dd");
            // The month number, 1 to 12, is cast to MonthEnum so NLanguageResource.Translate can
            // return a translated month name.
            MonthEnum monthEnum = (MonthEnum)Enum.ToObject(typeof(MonthEnum), dateOfMarriage.Month);


            content = content.Replace("##EvlilikYildonumuBilgisi##", name + " / " + partnerName + " " + surname + " - " + day + " " + NLanguageResource.Translate(monthEnum) + "<br /> ##EvlilikYildonumuBilgisi##");

            return content + "<br />";
        }

        /// <summary>
        /// Birthday counterpart that writes 'name surname - dd month' and keeps the placeholder
        /// after the line. It adds a trailing break on each call, so n rows add n breaks after the
        /// template's end.
        /// </summary>
        public string getBirthdayMailContent(string content, string name, string surname, DateTime dateOfBirthday)
        {
            string day = dateOfBirthday.ToString("dd");
            MonthEnum monthEnum = (MonthEnum)Enum.ToObject(typeof(MonthEnum), dateOfBirthday.Month);
            content = content.Replace("##DogumGunuBilgisi##", name + " " + surname + " - " + day + " " + NLanguageResource.Translate(monthEnum) + "<br /> ##DogumGunuBilgisi##");
            return content + "<br />";
        }

        /// <summary>
        /// Sends msg using SMTP settings read for entityId, and the finally block disposes msg
        /// whether or not sending succeeded.
        /// </summary>
        public void SendEMailForAJM(MailMessage msg, string entityId)
        {
            msg.IsBodyHtml = true;
            // The client is created before settings are read and is disposed by using after all
            // sends.
            using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient())
            {

                try
                {
                    using (NPersister persister = new NPersister())
                    {
                        using (NDbDataAdapter dataAdapter = persister.CreateDbDataAdapter())
                        {
                            // Settings are looked up by ISYERI equal to entityId with the fixed
                            // suffix RCNIK appended. The columns are host, user name, encrypted
                            // password and port.
                            string sqlStr = "SELECT SMTPSNAME, SMTPUNAME, SMTPUPWD, SMTPPORT FROM TBLKODPRM where ISYERI = @Isyeri";
                            dataAdapter.SelectCommand.CommandText = sqlStr;
                            IDbDataParameter workplaceParameter = dataAdapter.SelectCommand.CreateParameter();
                            workplaceParameter.ParameterName = "@Isyeri";
                            workplaceParameter.Value = entityId + "RCNIK";
                            dataAdapter.SelectCommand.Parameters.Add(workplaceParameter);
                            DataTable dataTable = dataAdapter.LoadTable(false);
                            // The message is sent once per returned row. No row means nothing is
                            // sent and no error is raised, and several rows send it several times.
                            foreach (DataRow dr in dataTable.Rows)
                            {
                                // A host value that fails the NotAssigned check aborts with an
                                // exception, which reaches Execute's catch and the error file.
                                if (dr[0].NotAssigned()) { throw new Exception("E-posta gönderilemiyor<br>Lütfen Yardımcı Prg. -> Şirket / Şube / Parametre Tanımları ekranından SMTP ayarlarınızı kontrol ediniz"); }

                                smtpClient.Host = dr[0].ToString();

                                // Without a port value, SmtpClient keeps its default port.
                                if (dr[3].Assigned())
                                { smtpClient.Port = Convert.ToInt32(dr[3]); }

                                // Credentials are set only when both user name and password
                                // columns pass Assigned, and the stored password is decrypted with
                                // Encryption.GetAes before use.
                                if (dr[1].Assigned() && dr[2].Assigned())
                                {
                                    NetworkCredential networkCredential = new NetworkCredential();
                                    networkCredential.UserName = dr[1].ToString();
                                    networkCredential.Password = dr[2].ToString().Assigned() ? Encryption.GetAes(dr[2].ToString(), false) : null;
                                    smtpClient.Credentials = networkCredential;
                                }

                                // Subject and body go through TurkishConvertor.ConvertToTurkish
                                // before logging, so the log shows the same text that is sent.
                                if (msg.Subject.Assigned())
                                { msg.Subject = Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(msg.Subject); }

                                logStr = logStr + string.Format("SendEMailForAJM - Subject : {0} {1}", msg.Subject, Environment.NewLine);

                                if (msg.Body.Assigned())
                                { msg.Body = Dorlevel.Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(msg.Body); }

                                logStr = logStr + string.Format("SendEMailForAJM - Body : {0} {1}", msg.Body, Environment.NewLine);

                                smtpClient.Send(msg);
                            }
                        }
                    }
                }
                finally
                {
                    // Disposing here releases the message for the caller as well, so the instance
                    // passed in is unusable after this method returns.
                    if (msg.Assigned()) { msg.Dispose(); GC.SuppressFinalize(msg); }
                }
            }
        }
    }
}
