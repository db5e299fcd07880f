using Xunit;

namespace Dorlevel.Tests
{
    // Mono's libgdiplus is not safe from two threads at once (a form's constructor measures text; EPPlus charts
    // measure fonts): the tests that create forms or draw run in this collection, one at a time and apart from all others.
    [CollectionDefinition("GDI+", DisableParallelization = true)]
    public class GdiPlusCollection
    {
    }
}
