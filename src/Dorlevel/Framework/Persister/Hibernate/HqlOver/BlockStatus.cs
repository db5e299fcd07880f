namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// NRestriction'da açılan bir bloğun durumu: Begin ile açılan blok EndBlock'ta parantezle kapanır.
    /// </summary>
    public enum BlockStatus : byte
    {
        None = 0,
        Begin = 1
    }
}
