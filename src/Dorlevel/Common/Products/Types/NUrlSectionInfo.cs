using System;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Types
{
    [Serializable()]
    public class NUrlSectionInfo : ICloneable
    {
        public NUrlSectionInfo()
                : base()
        {
            Index = 0;
            Title = string.Empty;
            Description = string.Empty;
            AllowRead = true;
            AllowWrite = false;
        }

        private byte _Index;
        public byte Index
        {
            set { _Index = value; }
            get { return _Index; }
        }

        private string _Title;
        public string Title
        {
            set { _Title = value; }
            get { return _Title; }
        }

        private string _Description;
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }

        private bool _AllowRead;
        public bool AllowRead
        {
            set { _AllowRead = value; }
            get { return _AllowRead; }
        }

        private bool _AllowWrite;
        public bool AllowWrite
        {
            set { _AllowWrite = value; }
            get { return _AllowWrite; }
        }

        public override string ToString()
        {
            // Index 3 with read and write gives "3_RW". Read only gives "3_R". With neither flag
            // it is just "3".
            string sectionParams = (AllowRead ? NUrlSections.SectionARRead : string.Empty) + (AllowWrite ? NUrlSections.SectionARWrite : string.Empty);
            return string.Format("{0}{1}{2}",
                Index.ToString(),
                (sectionParams.Assigned() ? "_" : string.Empty),
                sectionParams);
        }

        public static NUrlSectionInfo FromString(string value)
        {
            // This is the inverse of ToString.
            string[] parameters = value.Split('_');
            if (parameters.IsEmpty()) return null;
            // An empty index part returns null, which lets FromQSToSections skip empty segments.
            if (parameters[0].NotAssigned()) return null;

            // Flags are read only when there is exactly one underscore. "3_R_X" gets no flags.
            // ToUpperInvariant means "3_rw" is accepted.
            string validation = (parameters.Length == 2 ? parameters[1].ToUpperInvariant() : string.Empty);

            // Convert.ToByte throws FormatException for a non-numeric index and OverflowException
            // above 255. With no flag part, AllowRead ends up false here, unlike the constructor
            // default of true.
            NUrlSectionInfo result = new NUrlSectionInfo()
            {
                Index = Convert.ToByte(parameters[0]),
                AllowRead = (validation.Assigned() ? validation.IndexOf(NUrlSections.SectionARRead) >= 0 : false),
                AllowWrite = (validation.Assigned() ? validation.IndexOf(NUrlSections.SectionARWrite) >= 0 : false)
            };
            // Write without read is dropped, so "3_W" parses as no access.
            if (result.AllowRead == false)
                result.AllowWrite = false;

            return result;
        }

        #region ICloneable Members

        public object Clone()
        {
            NUrlSectionInfo result = new NUrlSectionInfo()
            {
                Index = Index,
                Title = Title,
                Description = Description,
                AllowRead = AllowRead,
                AllowWrite = AllowWrite,
            };
            return result;
        }

        #endregion
    }
}
