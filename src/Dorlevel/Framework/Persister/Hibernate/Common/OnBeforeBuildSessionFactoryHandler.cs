namespace Dorlevel.Framework.Persister.Hibernate.Common
{
    /// <summary>
    /// OnBeforeBuildSessionFactoryHandler handler for NET Persister Hibernate Common BeforeBuildSessionFactoryEventArgs.
    /// </summary>
    public delegate void OnBeforeBuildSessionFactoryHandler(BeforeBuildSessionFactoryEventArgs args);
}
