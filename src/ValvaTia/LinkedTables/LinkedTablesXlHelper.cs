using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace ValvaTia.LinkedTables
{
    // Excel dosyalarından veri okumak için yardımcı sınıf
    public class LinkedTablesXlHelper
    {
        // verilen bir objeyi nullable DateTime'a dönüştürerek geri gönderir (hata olursa null)
        public static DateTime? getDateVal(object val)
        {
            DateTime? rslt = null;
            double? dDeger = LinkedTablesXlHelper.getDoubleVal(val);
            if (dDeger.HasValue && dDeger.HasValue)
            {
                // A zero cell is treated as no date rather than the OLE date base.
                if (dDeger.Value != 0)
                {
                    try
                    {
                        // Out-of-range serials make FromOADate throw; the result then stays null.
                        rslt = DateTime.FromOADate(dDeger.Value);
                    }
                    catch { }
                }
            }
            return rslt;
        }

        // verilen bir objeyi nullable double'a dönüştürerek geri gönderir (hata olursa null)
        public static double? getDoubleVal(object val)
        {
            double? rslt = null;
            if (val != null)
            {
                try
                {
                    // Strings parse with the current culture; anything unconvertible yields null
                    // instead of throwing.
                    rslt = Convert.ToDouble(val);
                }
                catch { }
            }
            return rslt;
        }

        // verilen bir objeyi nullable int'e dönüştürerek geri gönderir (hata olursa null)
        public static int? getIntVal(object val)
        {
            int? rslt = null;
            if (val != null)
            {
                try
                {
                    // Fractional doubles round to even: 2.5 gives 2, 3.5 gives 4.
                    rslt = Convert.ToInt32(val);
                }
                catch { }
            }
            return rslt;
        }

        // verilen COM objesini serbest bırakır
        private static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                // Forces collection so released wrappers are finalized now rather than leaving the
                // Excel process alive.
                GC.Collect();
            }
        }

        // verilen excel dosyasına ait sheet isimlerini bir string array'i olarak geri döndürür
        public static string[] getSheetNames(string fileNm)
        {
            Excel.Application xlApp = null;
            Excel._Workbook xlBook = null;
            List<string> listOfNames = new List<string>();
            try
            {
                Type exclTyp = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
                xlApp = (Excel.Application)Activator.CreateInstance(exclTyp);
                xlApp.DisplayAlerts = false;
                xlBook = xlApp.Workbooks.Open(fileNm, 0, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                if (xlBook != null && xlBook.Worksheets!=null && xlBook.Worksheets.Count>0)
                {
                    foreach (Excel._Worksheet ws in xlBook.Worksheets)
                    {
                        listOfNames.Add(ws.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the names collected so far are returned, possibly none.
                logUtil.Warn(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "getSheetNames", ex);
            }
            finally
            {
                if (xlBook != null)
                {
                    xlBook.Close(false, System.Type.Missing, System.Type.Missing);
                }
                releaseObject(xlBook);
                if (xlApp != null)
                {
                    xlApp.Quit();
                }
                releaseObject(xlApp);
            }
            return listOfNames.ToArray();
        }

        // verilen dosyanın ve sayfanın raw değerlerini bir obje 2d array'ine indirger ve bu array'i geri döndürür
        public static xlRawDataRec readXlRawData(string fileNm, string sheetNm)
        {
            if (String.IsNullOrEmpty(fileNm) || String.IsNullOrEmpty(sheetNm))
            {
                return null;
            }

            xlRawDataRec rslt = null;
            Excel.Application xlApp = null;
            Excel._Workbook xlBook = null;
            Excel._Worksheet xlSheet = null;
            Excel.Range range = null;

            try
            {
                Type exclTyp = Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"));
                xlApp = (Excel.Application)Activator.CreateInstance(exclTyp);
                // Stops Excel dialogs from blocking the automated instance.
                xlApp.DisplayAlerts = false;
                // 0 skips updating external links and true opens read-only; the rest keep Excel
                // defaults.
                xlBook = xlApp.Workbooks.Open(fileNm, 0, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                xlSheet = xlBook.Worksheets[sheetNm];
                range = xlSheet.UsedRange;
                if (range != null)
                {
                    rslt = new xlRawDataRec();
                    // Value2 of a multi-cell range is a 1-based object[,], which is why every
                    // index in xlRawDataRec starts at 1; Value2 also gives dates as doubles, not
                    // DateTime.
                    rslt.values = (object[,])range.Value2;
                    // Excel's guess at header rows can be 0; it is raised to 1, so the first row
                    // is always treated as a header.
                    int hdrRow = range.ListHeaderRows;
                    if (hdrRow <= 0)
                    {
                        hdrRow = 1;
                    }
                    rslt.listHeaderRowCount = hdrRow;
                }
            }
            catch (Exception ex)
            {
                // On failure the result is null, or a record whose values were not filled.
                logUtil.Warn(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "readXlRawData", ex);
            }
            finally
            {
                // Range and sheet are released before the workbook is closed, and the workbook
                // before Quit, so the Excel instance holds no open references when it exits.
                releaseObject(range);
                releaseObject(xlSheet);
                if (xlBook != null)
                {
                    // false closes without saving; the file was opened read-only anyway.
                    xlBook.Close(false, System.Type.Missing, System.Type.Missing);
                }
                releaseObject(xlBook);
                if (xlApp != null)
                {
                    xlApp.Quit();
                }
                releaseObject(xlApp);
            }
            return rslt;
        }

    }

    // getReImportDataTable işlemlerinde kullanılmak üzere
    // 2d obje array'i haline getirilmiş raw excel data ve bununla ilgili basit fonksiyonlar.
    public class xlRawDataRec
    {
        public object[,] values { get; set; }
        // 2d array'in satır sayısı
        public int rowCount
        {
            get
            {
                if (values != null)
                {
                    return values.GetLength(0);
                }
                return 0;
            }
        }
        // 2d array'in sütun sayısı
        public int columnCount
        {
            get
            {
                if (values != null)
                {
                    return values.GetLength(1);
                }
                return 0;
            }
        }
        // header satırı sayısı
        public int listHeaderRowCount { get; set; }
        // excel sütun başlığını getiren fonksiyondur
        public string GetColumnHeader(int colIdx)
        {
            // colIdx is 1-based, valid from 1 to columnCount.
            if (values == null || rowCount <= 0 || columnCount <= 0 || colIdx > columnCount || colIdx <= 0)
            {
                return String.Empty;
            }
            if (listHeaderRowCount > rowCount)
            {
                return String.Empty;
            }

            String rslt = String.Empty;

            // Multi-row headers are joined with single spaces, skipping blank cells: "A" over "B"
            // gives "A B".
            for (int i = 1; i <= listHeaderRowCount; i++)
            {
                string tmpStr = Convert.ToString(values[i, colIdx]);
                if (!String.IsNullOrEmpty(tmpStr))
                {
                    if (!String.IsNullOrEmpty(rslt))
                    {
                        rslt += " ";
                    }
                    rslt += tmpStr;
                }
            }

            return rslt;
        }

        // verilen sütundaki veriler tek bir tipteyse o tipi, değilse string tipini döndürür
        public Type getColumnType(int colIdx)
        {
            if (colIdx > columnCount || colIdx <= 0)
            {
                return null;
            }

            List<Type> listTypes = new List<Type>();

            // Header rows are skipped; null cells do not count toward the type.
            for (int i = 1 + listHeaderRowCount; i <= rowCount; i++)
            {
                object value = values[i, colIdx];
                if (value != null)
                {
                    if (!listTypes.Contains(value.GetType()))
                    {
                        listTypes.Add(value.GetType());
                    }
                }
            }

            if (listTypes.Count == 1)
            {
                return listTypes[0];
            }

            // Mixed types, or a column with no non-null data rows, fall back to string.
            return typeof(String);
        }

        // verilen sütun başlığına ait sütun indexini geri verir, bulunamazsa -1 döndürür
        public int getRawDataColumnIdxByColumnHeader(string columnHdr)
        {
            if (!String.IsNullOrEmpty(columnHdr))
            {
                if (values != null && columnCount > 0)
                {
                    for (int i = 1; i <= this.columnCount; i++)
                    {
                        // Matching ignores case under the current culture; with duplicate headers
                        // the leftmost column wins.
                        if (columnHdr.Equals(this.GetColumnHeader(i), StringComparison.CurrentCultureIgnoreCase))
                        {
                            return i;
                        }
                    }
                }
            }

            return -1;
        }

    }
}
