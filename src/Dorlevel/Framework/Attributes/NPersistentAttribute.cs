using System;

namespace Dorlevel.Framework.Attributes
{
    /// <summary>
    /// By-code (ConventionModelMapper) eşlemelerinde kalıcı sayılacak property'leri işaretler (HibernateConfigurator).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class NPersistentAttribute : Attribute
    {
    }
}
