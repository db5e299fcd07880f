using System;

using Ionic;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.Utility
{
    /// <summary>
    /// One extracted archive entry as produced by ZipOperations.ExtractAll. Type is derived only
    /// from the entry's file extension.
    /// </summary>
    [ComVisible(false)]
    public class ZipContent
    {
        public string FileName
        {
            get;
            set;
        }

        public byte[] ContentBytes
        {
            get;
            set;
        }
        public ZipContentType Type
        {
            get;
            set;
        }
    }
}
