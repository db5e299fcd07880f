using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Criteria;
using Dorlevel.HR.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // A criteria card posted to an action taking ICriteriaObject is bound as the concrete type the form names
    // in its AssemblyQualifiedName field; a named type that is no criteria object is not created.
    public class AssemblyModelBinderTests
    {
        public class AgeCriteria : ICriteriaObject
        {
            public string AssemblyQualifiedName { get; set; }
            public string Index { get; set; }
            public int Operator { get; set; }
            public int Age { get; set; }

            public CriteriaObjectFilter GetCriteriaObjectFilter() { return null; }

            public string GetExpectedResult() { return null; }
        }

        private static object Bind(string typeName)
        {
            var form = new NameValueCollection
            {
                { "criteria.AssemblyQualifiedName", typeName },
                { "criteria.Index", "3" },
                { "criteria.Operator", "12" },
                { "criteria.Age", "40" }
            };
            var context = new ModelBindingContext
            {
                ModelName = "criteria",
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(ICriteriaObject)),
                ModelState = new ModelStateDictionary(),
                ValueProvider = new NameValueCollectionValueProvider(form, CultureInfo.InvariantCulture)
            };
            return ModelBinders.Binders.GetBinder(typeof(ICriteriaObject)).BindModel(new ControllerContext(), context);
        }

        [Fact]
        public void A_posted_criteria_card_binds_as_the_type_it_names()
        {
            AssemblyModelBinderRegistry.Register();

            // the form may name another build of the assembly: the version is not held against it
            var otherBuild = Regex.Replace(typeof(AgeCriteria).AssemblyQualifiedName, @"Version=[0-9.]+", "Version=9.9.9.9");
            var bound = Assert.IsType<AgeCriteria>(Bind(otherBuild));
            Assert.Equal("3", bound.Index);
            Assert.Equal(12, bound.Operator);
            Assert.Equal(40, bound.Age);

            Assert.Null(Bind(typeof(System.Text.StringBuilder).AssemblyQualifiedName));
        }
    }
}
