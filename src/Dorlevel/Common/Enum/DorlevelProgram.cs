namespace Dorlevel.Common.Enum
{
    /// <summary>
    /// Members carry explicit numbers, so reordering or inserting members does not shift the
    /// existing values.
    /// </summary>
    public enum DorlevelProgram
    {
        npProf      = 0,
        npDemirbas  = 1,
        npPersonel  = 2,
        npIsletme   = 3,
        npMuhPaket  = 4,
        npNDI       = 5,
        npYedek2    = 6,
        npYedek3    = 7,
        npYedek4    =  8,
        npDorlevel    = 9
    }
}
