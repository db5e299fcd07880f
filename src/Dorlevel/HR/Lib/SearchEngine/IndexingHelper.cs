/*
 * Static helpers for the search index. They run background work on the thread pool, delete and
 * create the index folder, decide from a file extension whether a file gets indexed, and shorten
 * text at a word boundary.
 */
using System;
using System.IO;
using System.Threading;
using Dorlevel.Framework.Utils.NToolkit;

namespace Dorlevel.HR.Lib.SearchEngine
{
    public static class IndexingHelper
    {
        /// <summary>
        /// Returns whether the work item was queued. Any exception the callback throws is caught
        /// and dropped, so a failure inside the callback never reaches the caller.
        /// </summary>
        public static bool FireAndForget(WaitCallback callback)
        {
            return ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    callback.Invoke(o);
                }
                catch (System.Exception)
                {
                }
            });
        }

        public static void CleanIndexDirectoryPath(string indexDirectoryPath)
        {
            try
            {
                // A null or empty path skips the delete; any exception from the delete is rethrown
                // unchanged.
                if (!string.IsNullOrEmpty(indexDirectoryPath))
                {
                    FileSystem.DeleteDirectory(indexDirectoryPath, true, false);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the extension without a dot and compares it case-insensitively. Null or empty
        /// gives false, the listed image types give false, and the listed document types or any
        /// unlisted value give true. For example, "PNG" gives false and "zip" gives true.
        /// </summary>
        public static bool VerifyFileTypeExtention(this string fileType)
        {
            if (string.IsNullOrEmpty(fileType))
                return false;

            var result = true;
            switch (fileType.ToLower())
            {
                case "docx":
                case "doc":
                case "pdf":
                case "html":
                case "txt":

                case "xps":
                case "rtf":
                case "odt":
                case "htm":
                case "xml":

                case "pptx":
                case "ppt":
                case "odp":

                case "xlsx":
                case "xls":
                case "csv":
                case "ods":
                    result = true;
                    break;
                case "jpg":
                case "jpeg":
                case "png":
                case "gif":
                case "bmp":
                case "jpe":
                case "jfif":
                case "dib":
                case "tif":
                case "tiff":
                    result = false;
                    break;
            }

            return result;
        }

        public static void VerifyIndexFolder(DirectoryInfo folder)
        {
            if (!Directory.Exists(folder.FullName))
            {
                folder.Create();
                // Refresh updates the DirectoryInfo's cached state, so folder.Exists reports the
                // new directory.
                folder.Refresh();
            }
        }

        public static string TruncateText(string fullText, int numberOfCharacters)
        {
            if (fullText.Length > numberOfCharacters)
            {
                // Cuts at the first space at or after numberOfCharacters, not exactly at the
                // limit. For example, "hello big world" with limit 7 finds the space at index 9
                // and returns "hello big...". With no later space, the whole text is returned.
                int convertingFirstCharIndex = fullText.IndexOf(" ", numberOfCharacters);
                return convertingFirstCharIndex > -1 ? fullText.Substring(0, convertingFirstCharIndex) + "..." : fullText;
            }

            return fullText;
        }
    }
}
