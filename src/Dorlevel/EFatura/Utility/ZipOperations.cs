using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using Dorlevel.EFatura.Service;
using System.Runtime.InteropServices;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.DataObjects.Repository;


namespace Dorlevel.EFatura.Utility
{
  [ComVisible(false)]
  public static class ZipOperations
  {
    /// <summary>
    /// Any existing archive is deleted first. The whole source file is read into memory and stored
    /// under its bare file name, with no directory.
    /// </summary>
    public static void ZipFile(string sourceFilePath,string zipFilePath)
    {
      if (System.IO.File.Exists(zipFilePath))
        System.IO.File.Delete(zipFilePath);


      using (MemoryStream stream = new MemoryStream(System.IO.File.ReadAllBytes(sourceFilePath)))
      using(FileStream create = new FileStream(zipFilePath, FileMode.Create))
      using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
      {

        zip.AddEntry(new System.IO.FileInfo(sourceFilePath).Name, stream);
        zip.Save(create);
      }
    }

    /// <summary>
    /// The entry name is the archive name with ".zip" replaced by ".xml", e.g. "inv.zip" -&gt;
    /// "inv.xml". The replace is case-sensitive, so "INV.ZIP" keeps its name. FileMode.Create
    /// overwrites an existing archive.
    /// </summary>
    public static void ZipContent(string content, string zipFilePath)
    {
      using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(content)))
      using (FileStream create = new FileStream(zipFilePath, FileMode.Create))
      using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
      {
        zip.AddEntry(new System.IO.FileInfo(zipFilePath).Name.Replace(".zip", ".xml"), stream);
        zip.Save(create);
      }
    }

    /// <summary>
    /// Copies raw UTF-16 code units, two bytes per character, e.g. "AB" -&gt; 41 00 42 00 on a
    /// little-endian machine. No BOM and no text encoding are applied.
    /// </summary>
    public static byte[] GetBytes(string str)
    {
      byte[] bytes = new byte[str.Length * sizeof(char)];

      Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);

      return bytes;
    }

    /// <summary>
    /// Returns only the first entry's content. An empty archive makes First() throw
    /// InvalidOperationException.
    /// </summary>
    public static byte[] Extract(byte[] data)
    {
      using (MemoryStream ms = new MemoryStream(data))
      {
        EFaturaRepository.InsertLog("GetUserList-2.1");
        using (MemoryStream stream = new MemoryStream())
        {
              EFaturaRepository.InsertLog("GetUserList-2.2");

            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(ms))
            {
              EFaturaRepository.InsertLog("GetUserList-2.3");
              // -1 disables parallel deflate for this archive instance.
              zip.ParallelDeflateThreshold = -1;
              var x = zip.First();
              x.Extract(stream);
              EFaturaRepository.InsertLog("GetUserList-2.4");
              var result = stream.ToArray();
              EFaturaRepository.InsertLog("GetUserList-2.5");
              return result;
            }
        }
      }
    }
    
    /// <summary>
    /// Never throws: any failure is logged and reported as false. Every entry is checked before
    /// anything is written, so one entry resolving outside the folder means nothing is extracted.
    /// Existing files are overwritten.
    /// </summary>
    public static bool ExtracttoFile(byte[] data,string extractPath)
    {
      try
      {
        EFaturaRepository.InsertLog("GetUserList-2.1");
        var zip = new MemoryStream(data);
        var z = Ionic.Zip.ZipFile.Read(zip);
        
        EFaturaRepository.InsertLog("GetUserList-2.2");
        var basePath = Path.GetFullPath(string.IsNullOrEmpty(extractPath) ? "." : extractPath);
        // The trailing separator stops a sibling such as "C:\outside" from passing the prefix test
        // for "C:\out".
        if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
          basePath += Path.DirectorySeparatorChar;
        foreach (ZipEntry entry in z)
        {
          var targetPath = Path.GetFullPath(Path.Combine(basePath, entry.FileName));
          if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            throw new IOException("Zip entry '" + entry.FileName + "' is outside the extraction folder.");
        }
        z.ExtractAll(extractPath, ExtractExistingFileAction.OverwriteSilently);
        EFaturaRepository.InsertLog("GetUserList-2.3");
        return true;
      }
      catch (Exception ex)
      {
        EFaturaRepository.InsertLog(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Every entry is held fully in memory. The extension match ignores case: .xml -&gt; Xml, .xsl
    /// and .xslt -&gt; Xslt, and anything else, including no extension, -&gt; UnKnown.
    /// </summary>
    public static List<ZipContent> ExtractAll(byte[] data)
    {
      List<ZipContent> list = new List<ZipContent>();

      using (MemoryStream ms = new MemoryStream(data))
      {
        using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(ms))
        {
          foreach (ZipEntry entry in zip.Entries)
          {
            using (MemoryStream stream = new MemoryStream())
            {

              entry.Extract(stream);


              ZipContentType type = ZipContentType.UnKnown;
              string extension = Path.GetExtension(entry.FileName);

              switch (extension == null ? null : extension.ToLowerInvariant())
              {
                case ".xml":
                  {
                    type = ZipContentType.Xml;
                    break;
                  }
                case ".xslt":
                  {
                    type = ZipContentType.Xslt;
                    break;
                  }
                case ".xsl":
                  {
                    type = ZipContentType.Xslt;
                    break;
                  }
                default:
                  {
                    type = ZipContentType.UnKnown;
                    break;
                  }
              }

              stream.Position = 0;
              list.Add(new ZipContent()
              {
                FileName = entry.FileName
                  ,
                ContentBytes = stream.ToArray()
                  ,
                Type = type
              });
            }
          }
        }
      }

      GC.Collect();


      return list;

    }

    /// <summary>
    /// Adds one entry and saves the archive back to the same path.
    /// </summary>
    public static void AddToZip(byte[] fileBytes,string fileName,string zipFilePath)
    {
      using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(zipFilePath))
      {
        zip.AddEntry(fileName, fileBytes);
        zip.Save(zipFilePath);
      }
    }

    /// <summary>
    /// Creates an empty but valid archive with a GUID name in the temp folder and returns its path.
    /// On any failure, it falls back to a zero-byte .tmp file from Path.GetTempFileName, which is
    /// not a zip archive.
    /// </summary>
    public static string GetTempZipFileName()
    {
      try
      {
              String zipFileName = Path.Combine(Path.GetTempPath(), string.Format("{0}.zip", Guid.NewGuid()));

        if (System.IO.File.Exists(zipFileName))
          System.IO.File.Delete(zipFileName);


        using (FileStream create = new FileStream(zipFileName, FileMode.Create))
        using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
        {
          zip.Save(create);
        }
        return zipFileName;
      }
      catch(Exception)
      {
        return Path.GetTempFileName();
      }
    }
  }
}
