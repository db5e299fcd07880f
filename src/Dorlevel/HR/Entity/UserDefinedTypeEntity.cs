using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    #region YesNo
    /// <summary>
    /// Each subclass closes NEnumStringType over one enum, giving a non-generic type name.
    /// </summary>
    public class NEnumYesNo : NEnumStringType<YesNoEnum>
    {
        public NEnumYesNo() { }
    }

    public class NEnumByteYesNo : NEnumStringType<ByteYesNoEnum>
    {
        public NEnumByteYesNo() { }
    }

    public class NEnumShortYesNo : NEnumStringType<ShortYesNoEnum>
    {
        public NEnumShortYesNo() { }
    }
    #endregion

}
