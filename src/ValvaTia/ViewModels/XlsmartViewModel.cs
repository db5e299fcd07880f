using System;
using System.Data;
using ValvaTia.Helper;

namespace ValvaTia.ViewModels
{
    public class XlsmartViewModel
    {
        /// <summary>
        /// Every column named here must exist in the row's table, or the indexer throws. ID,
        /// REPORTTYPE, REPORTSTATUS and the other NEW/OLD properties keep their defaults.
        /// </summary>
        public XlsmartViewModel(DataRow xlSmart)
        {
            MODELNAME = xlSmart["MODELNAME"].ToString();
            WORKBOOK = xlSmart["WORKBOOK"].ToString();
            WORKBOOKID = xlSmart["WORKBOOKID"].ToInt();
            COLUMNS = xlSmart["COLUMNS"].ToString();
            FILTER = xlSmart["FILTER"].ToString();
            SHEET = xlSmart["SHEET"].ToString();
            PCNAME = xlSmart["PCNAME"].ToString();
            REPORTNAME = xlSmart["REPORTNAME"].ToString();
            MODELCAPTION = xlSmart["MODELCAPTION"].ToString();
            // Convert.ToByte throws on DBNull and on values outside 0–255.
            MODELTYPE = Convert.ToByte(xlSmart["MODELTYPE"]);
            // Reads the REPORTNAME column, so this starts equal to REPORTNAME.
            NEWREPORTNAME = xlSmart["REPORTNAME"].ToString();
        }
        public byte REPORTTYPE { get; set; }
        public string FILTER { get; set; }
        public int ID { get; set; }
        public string MODELNAME { get; set; }
        public string WORKBOOK { get; set; }
        public string SHEET { get; set; }
        public int WORKBOOKID { get; set; }
        public string PCNAME { get; set; }
        public string REPORTNAME { get; set; }
        public string MODELCAPTION { get; set; }
        public byte MODELTYPE { get; set; }
        public string COLUMNS { get; set; }

        public string NEWMODELNAME { get; set; }
        public string NEWMODELCAPTION { get; set; }
        public string OLDMODELPATH { get; set; }
        public string NEWREPORTNAME { get; set; }
        public bool REPORTSTATUS { get; set; }
    }
}
