using Xunit;

namespace Dorlevel.Tests
{
    // Mono's libgdiplus is not safe from two threads at once (a form's constructor measures text; EPPlus charts
    // measure fonts): the tests that create forms or draw run in this collection, one at a time and apart from all others.
    [CollectionDefinition("GDI+", DisableParallelization = true)]
    public class GdiPlusCollection
    {
    }

    // The current UI language is one setting for the whole test domain: the tests that switch it run apart from all
    // others, so no test reads a text in the language another test has just set.
    [CollectionDefinition("UILanguage", DisableParallelization = true)]
    public class UILanguageCollection
    {
    }

    // MVC's controller factory keeps one controller type cache, filled from BuildManager's referenced assemblies, and
    // the site's container is one resolver for the whole test domain: the tests that resolve controllers run apart.
    [CollectionDefinition("MVC", DisableParallelization = true)]
    public class MvcCollection
    {
    }
}
