/*
 * Holds one scheduled task read from a database row and turns its text-encoded schedule fields
 * into a cron string and DateTime values. The DataRow constructor first runs the parameterless
 * one, so defaults are already in place. It then copies each column through AppGlobal helpers and
 * Base64-decodes the stored file password. cronExpression builds a seven-field cron string from
 * scheduleType, startTime, dayList, monthOfDate and monthList. The NP_ properties parse startDate,
 * startTime, deadDate and lastExecDate with parsers that return DateTime.MinValue on malformed
 * text instead of throwing.
 */
using System;
using System.Data;
using System.Text;

namespace ValvaTia.Agent
{
  public class TaskRec
  {
    public int lRef { get; set; }

    public int status { get; set; }

    public int taskType { get; set; }

    public string name { get; set; }

    public int scheduleType { get; set; }

    public string startDate { get; set; }

    public string startTime { get; set; }

    public string deadDate { get; set; }

    public int mailSystem { get; set; }

    public string mailTo { get; set; }

    public string mailSubject { get; set; }

    public string mailBody { get; set; }

    public string mailCC { get; set; }

    public string mailBCC { get; set; }

    /// <summary>
    /// Day of month in schedule type 2, but the interval step in schedule type 4.
    /// </summary>
    public string monthOfDate { get; set; }

    /// <summary>
    /// In schedule type 2 a '#'-separated month list with a leading '#'; in type 4 the value "0"
    /// selects an hourly step instead of a minute step.
    /// </summary>
    public string monthList { get; set; }

    /// <summary>
    /// In schedule type 1 a '#'-separated list of day numbers; in type 5 only its length is
    /// checked.
    /// </summary>
    public string dayList { get; set; }

    public string lastExecDate { get; set; }

    public int lastState { get; set; }

    public string execString { get; set; }

    public int sendEmail { get; set; }

    public string mailOnError { get; set; }

    public int refreshAllSheets { get; set; }

    public int isTempFile { get; set; }

    public int isZipFile { get; set; }

    public string orderNr { get; set; }

    public bool openedFromModel { get; set; }

    public int createdBy { get; set; }

    public DateTime? createdDate { get; set; }

    public int modifiedBy { get; set; }

    public DateTime? modifiedDate { get; set; }

    public string filePassword { get; set; }

    public bool fileProtected { get; set; }

    /// <summary>
    /// Sets every string to empty rather than null, so the string operations in the parsers and
    /// cronExpression never see null on a default instance.
    /// </summary>
    public TaskRec()
    {
      this.lRef = 0;
      this.status = 0;
      this.taskType = 0;
      this.name = string.Empty;
      // Default schedule type 5 is the weekday/every-day branch of cronExpression.
      this.scheduleType = 5;
      this.startDate = string.Empty;
      this.startTime = string.Empty;
      this.deadDate = string.Empty;
      this.mailCC = string.Empty;
      this.mailBCC = string.Empty;
      this.mailSystem = 1;
      this.mailTo = string.Empty;
      this.mailSubject = string.Empty;
      this.mailBody = string.Empty;
      this.monthOfDate = string.Empty;
      this.monthList = string.Empty;
      this.dayList = string.Empty;
      this.lastExecDate = string.Empty;
      this.lastState = 0;
      this.execString = string.Empty;
      this.sendEmail = 0;
      this.mailOnError = string.Empty;
      this.refreshAllSheets = 0;
      this.orderNr = string.Empty;
      this.isTempFile = 0;
      this.isZipFile = 0;
      this.openedFromModel = false;
      this.createdBy = 0;
      this.createdDate = new DateTime?();
      this.modifiedBy = 0;
      this.modifiedDate = new DateTime?();
      this.filePassword = string.Empty;
      this.fileProtected = false;
    }

    /// <summary>
    /// With a null row the chained default constructor's values are all that remain.
    /// </summary>
    public TaskRec(DataRow dataRow) : this()
    {
      if (dataRow != null)
      {
        // Decoded before any field is assigned, so a column that is not valid Base64 throws
        // FormatException and no field gets a value from the row.
        string str = Encoding.ASCII.GetString(Convert.FromBase64String(AppGlobal.dbStrValue(dataRow["EXCELPASS"])));
        this.lRef = AppGlobal.dbIntValue(dataRow["LOGICALREF"]);
        this.status = AppGlobal.dbIntValue(dataRow["ISACTIVE"]);
        this.taskType = AppGlobal.dbIntValue(dataRow["TYPE"]);
        this.name = AppGlobal.dbStrValue(dataRow["NAME"]);
        this.scheduleType = AppGlobal.dbIntValue(dataRow["SCHTYPE"]);
        this.startDate = AppGlobal.dbStrValue(dataRow["STARTDATE"]);
        this.startTime = AppGlobal.dbStrValue(dataRow["STARTTIME"]);
        this.deadDate = AppGlobal.dbStrValue(dataRow["DEADDATE"]);
        this.mailSystem = AppGlobal.dbIntValue(dataRow["MAILSYSTEM"]);
        this.mailTo = AppGlobal.dbStrValue(dataRow["MAILTO"]);
        this.mailSubject = AppGlobal.dbStrValue(dataRow["MAILSUBJECT"]);
        this.mailBody = AppGlobal.dbStrValue(dataRow["MAILBODY"]);
        this.monthOfDate = AppGlobal.dbStrValue(dataRow["MNTHOFDAY"]);
        this.monthList = AppGlobal.dbStrValue(dataRow["MNTHLIST"]);
        this.dayList = AppGlobal.dbStrValue(dataRow["DAYLIST"]);
        this.lastExecDate = AppGlobal.dbStrValue(dataRow["LASTEXECDATE"]);
        this.lastState = AppGlobal.dbIntValue(dataRow["LASTSTATE"]);
        this.execString = AppGlobal.dbStrValue(dataRow["EXECSTRING"]);
        this.sendEmail = AppGlobal.dbIntValue(dataRow["SENDEMAIL"]);
        this.mailOnError = AppGlobal.dbStrValue(dataRow["MAILTO_ERR"]);
        this.refreshAllSheets = AppGlobal.dbIntValue(dataRow["REFRESHALLSHEETS"]);
        this.orderNr = AppGlobal.dbStrValue(dataRow["ORDERNO"]);
        this.isTempFile = AppGlobal.dbIntValue(dataRow["ISTEMPFILE"]);
        this.isZipFile = AppGlobal.dbIntValue(dataRow["ISZIPFILE"]);
        this.createdBy = AppGlobal.dbIntValue(dataRow["CREATEDBY"]);
        this.createdDate = AppGlobal.dbDateTimeValue(dataRow["CREATEDDATE"]);
        this.modifiedBy = AppGlobal.dbIntValue(dataRow["MODIFIEDBY"]);
        this.modifiedDate = AppGlobal.dbDateTimeValue(dataRow["MODIFIEDDATE"]);
        this.mailBCC = AppGlobal.dbStrValue(dataRow["MAILBCC"]);
        this.mailCC = AppGlobal.dbStrValue(dataRow["MAILCC"]);
        this.filePassword = str;
        // Protection is inferred from the decoded text alone: any non-empty password marks the
        // file protected.
        this.fileProtected = !string.IsNullOrEmpty(str);
      }
      else
        new TaskRec();
    }

    /// <summary>
    /// Fields are seconds, minutes, hours, day of month, month, day of week, year. startTime must
    /// be "H:m" with two numeric parts; otherwise Convert.ToInt32 or the [1] index throws, so an
    /// empty startTime fails for every schedule type. An unknown scheduleType yields an empty
    /// string.
    /// </summary>
    public string cronExpression
    {
      get
      {
        string str = string.Empty;
        int int32_1 = Convert.ToInt32(this.startTime.Split(':')[0]);
        int int32_2 = Convert.ToInt32(this.startTime.Split(':')[1]);
        switch (this.scheduleType)
        {
          case 1:
            string[] strArray = this.dayList.Split('#');
            for (int index = 0; index < strArray.Length; ++index)
              strArray[index] = ((Convert.ToInt32(strArray[index]) + 1) % 8).ToString();
            str = string.Format("0 {0} {1} ? * {2} * ", (object) int32_2, (object) int32_1, (object) string.Join(",", strArray));
            break;
          case 2:
            // Substring(1) drops the leading comma left by the leading '#'. With startTime "8:30",
            // monthOfDate "15" and monthList "#1#6", this gives "0 30 8 15 1,6 ? *".
            str = string.Format("0 {0} {1} {2} {3} ? *", (object) int32_2, (object) int32_1, (object) this.monthOfDate, (object) this.monthList.Replace("#", ",").Substring(1));
            break;
          case 3:
            str = string.Format("0 {0} {1} * * ? *", (object) int32_2, (object) int32_1);
            break;
          case 4:
            // With startTime "08:30" and monthOfDate "2": if monthList is "0" the result is "0 30
            // 8/2 1/1 * ? *", every 2 hours from 8; otherwise it is "0 30/2 8 1/1 * ? *", every 2
            // minutes from minute 30.
            str = !(this.monthList == "0") ? string.Format("0 {0}/{1} {2} 1/1 * ? *", (object) int32_2, (object) this.monthOfDate, (object) int32_1) : string.Format("0 {0} {1}/{2} 1/1 * ? *", (object) int32_2, (object) int32_1, (object) this.monthOfDate);
            break;
          case 5:
            // Only dayList's length is tested: 14 or more characters selects all seven days,
            // anything shorter selects days 2 to 6.
            str = this.dayList.Length >= 14 ? string.Format("0 {0} {1} ? * 1,2,3,4,5,6,7 * ", (object) int32_2, (object) int32_1) : string.Format("0 {0} {1} ? * 2,3,4,5,6 * ", (object) int32_2, (object) int32_1);
            break;
          default:
            str = "";
            break;
        }
        return str;
      }
    }

    /// <summary>
    /// Parses "ddMMyyyy"; any other length, or blank input, returns DateTime.MinValue.
    /// </summary>
    private DateTime getDateFromStr(string taskJobDate)
    {
      DateTime dateTime = DateTime.MinValue;
      if (!string.IsNullOrWhiteSpace(taskJobDate) && taskJobDate.Length == 8)
      {
        int day = AppGlobal.StrToIntDef(taskJobDate.Substring(0, 2), -1);
        int month = AppGlobal.StrToIntDef(taskJobDate.Substring(2, 2), -1);
        int year = AppGlobal.StrToIntDef(taskJobDate.Substring(4, 4), -1);
        // The range check passes day 31 of month 2, so the DateTime constructor throws; the empty
        // catch turns that into DateTime.MinValue.
        if (day >= 1 && day <= 31 && (month >= 1 && month <= 12) && year > 1901 && year < 3000)
        {
          try
          {
            dateTime = new DateTime(year, month, day);
          }
          catch
          {
          }
        }
      }
      return dateTime;
    }

    /// <summary>
    /// Reads fixed offsets of a 19-character "dd?MM?yyyy?HH?mm?ss" string; the separator characters
    /// themselves are never checked.
    /// </summary>
    private DateTime getLastExecDateFromStr(string inStr)
    {
      DateTime dateTime = DateTime.MinValue;
      if (!string.IsNullOrWhiteSpace(inStr) && inStr.Length == 19)
      {
        int day = AppGlobal.StrToIntDef(inStr.Substring(0, 2), -1);
        int month = AppGlobal.StrToIntDef(inStr.Substring(3, 2), -1);
        int year = AppGlobal.StrToIntDef(inStr.Substring(6, 4), -1);
        int hour = AppGlobal.StrToIntDef(inStr.Substring(11, 2), -1);
        int minute = AppGlobal.StrToIntDef(inStr.Substring(14, 2), -1);
        int second = AppGlobal.StrToIntDef(inStr.Substring(17, 2), -1);
        if (day >= 1 && day <= 31 && (month >= 1 && month <= 12) && (year > 1901 && year < 3000) && ((hour >= 0 && hour <= 23 && (minute >= 0 && minute <= 59)) && second >= 0 && second <= 59))
        {
          try
          {
            dateTime = new DateTime(year, month, day, hour, minute, second);
          }
          catch
          {
          }
        }
      }
      return dateTime;
    }

    /// <summary>
    /// dateStr is "ddMMyyyy" and timeStr is five characters "HH?mm", so "8:30" fails the length
    /// test. Unlike the private parsers, years 1901 and 2099 are both accepted and seconds are
    /// always zero. Failure returns DateTime.MinValue.
    /// </summary>
    public DateTime getDateTimeFromStr(string dateStr, string timeStr)
    {
      if (!string.IsNullOrWhiteSpace(dateStr) && !string.IsNullOrWhiteSpace(timeStr) && (dateStr.Length == 8 && timeStr.Length == 5))
      {
        int day = AppGlobal.StrToIntDef(dateStr.Substring(0, 2), -1);
        int month = AppGlobal.StrToIntDef(dateStr.Substring(2, 2), -1);
        int year = AppGlobal.StrToIntDef(dateStr.Substring(4, 4), -1);
        int hour = AppGlobal.StrToIntDef(timeStr.Substring(0, 2), -1);
        int minute = AppGlobal.StrToIntDef(timeStr.Substring(3, 2), -1);
        if (day >= 1 && day <= 31 && (month >= 1 && month <= 12) && (year >= 1901 && year <= 2099 && (hour >= 0 && hour <= 23)) && minute >= 0 && minute <= 59)
        {
          try
          {
            return new DateTime(year, month, day, hour, minute, 0);
          }
          catch
          {
          }
        }
      }
      return DateTime.MinValue;
    }

    public DateTime NP_StartDateTime
    {
      get
      {
        return this.getDateTimeFromStr(this.startDate, this.startTime);
      }
    }

    public DateTime NP_StartDate
    {
      get
      {
        DateTime dateFromStr = this.getDateFromStr(this.startDate);
        // CompareTo > 0 only when parsing succeeded; the result is midnight of the start date.
        return dateFromStr.CompareTo(DateTime.MinValue) > 0 ? new DateTime(dateFromStr.Year, dateFromStr.Month, dateFromStr.Day, 0, 0, 0) : DateTime.MinValue;
      }
    }

    public DateTime NP_DeadDateTime
    {
      get
      {
        DateTime dateFromStr = this.getDateFromStr(this.deadDate);
        // Sets the time to 23:59:59 so the whole dead date counts as still inside the deadline.
        return dateFromStr.CompareTo(DateTime.MinValue) > 0 ? new DateTime(dateFromStr.Year, dateFromStr.Month, dateFromStr.Day, 23, 59, 59) : DateTime.MinValue;
      }
    }

    public DateTime NP_lastExecDate
    {
      get
      {
        // DateTime.MinValue here means lastExecDate was empty or not in the expected 19-character
        // form.
        return this.getLastExecDateFromStr(this.lastExecDate);
      }
    }
  }
}
