namespace Dorlevel.HR.Education.Controllers
{
    // Route values that carry a record's key back to its edit page (Url.Action("Edit", ..., new Bk<string>(code)) gives ?id=code).
    public class Bk<T>
    {
        public Bk(T id)
        {
            Id = id;
        }

        public T Id { get; private set; }
    }
}
