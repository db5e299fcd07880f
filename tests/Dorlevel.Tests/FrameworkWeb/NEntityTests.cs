using Dorlevel.Framework.Entity;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // Entities are the same entity when they are of one type and have one EID (the persister and the caches rely on it).
    public class NEntityTests
    {
        [Fact]
        public void Entities_of_one_type_with_one_code_are_equal_and_hash_alike()
        {
            var a = new CodeNameEntity { Code = "IST", Name = "İstanbul" };
            var b = new CodeNameEntity { Code = "IST", Name = "another name" };
            var c = new CodeNameEntity { Code = "ANK", Name = "Ankara" };

            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.Equals(c));
        }

        [Fact]
        public void Entities_of_other_types_are_not_equal_even_with_the_same_key()
        {
            var code = new CodeNameEntity { Code = "5" };
            var idCode = new IdCodeNameEntity { Code = 5 };
            Assert.False(code.Equals(idCode));
        }

        [Fact]
        public void Clone_copies_the_entity_into_a_separate_object()
        {
            var a = new CodeNameEntity { Code = "IST", Name = "İstanbul" };
            var copy = (CodeNameEntity)a.Clone();

            Assert.NotSame(a, copy);
            Assert.Equal("İstanbul", copy.Name);
            Assert.Equal("[IST] İstanbul", copy.Description);
        }
    }
}
