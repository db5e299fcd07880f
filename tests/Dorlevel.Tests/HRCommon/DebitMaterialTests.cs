using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The debit (zimmet) materials of 057 DebitMaterialController, with the businesses of the site's container: a new material with a feature and
    // the feature's value chosen for it (CreateMaterialValues, as the material's screen sends them) reads back with that value.
    // On the test PostgreSQL; the site's container is one resolver for the test domain: collection "MVC".
    [Collection("MVC")]
    public class DebitMaterialTests
    {
        [Fact]
        public void A_material_keeps_the_value_chosen_for_its_feature()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var previous = DependencyResolver.Current;
            try
            {
                IocBootstrapper.Configure();
                var features = DependencyResolver.Current.GetService<Dorlevel.HR.Business.Interfaces.Debit.IDebitFeatureBusiness>();
                var values = DependencyResolver.Current.GetService<Dorlevel.HR.Business.Interfaces.Debit.IDebitFeatureValueBusiness>();
                int feature = features.CreateAndGetId(new DebitFeatureDTO { Name = "Renk" });
                int black = values.CreateAndGetId(new DebitFeatureValueDTO { Name = "Siyah", FeatureCode = feature });

                var controller = new DebitMaterialController(DependencyResolver.Current.GetService<Dorlevel.HR.Business.Interfaces.Debit.IDebitMaterialBusiness>(),
                    DependencyResolver.Current.GetService<Dorlevel.HR.Business.Interfaces.Debit.IDebitMaterialValueBusiness>(), features, values);
                var added = (RedirectToRouteResult)controller.Add(new DebitMaterialDTO { CodeValue = "DZ-" + new Random().Next(1000, 9999), Name = "Dizüstü bilgisayar" });
                int material = (int)added.RouteValues["id"];
                controller.CreateMaterialValues(new[] { feature }, new[] { black }, new[] { 1 }, material);

                var value = DebitMaterial.GetMaterailFeatures(material).Single();
                Assert.Equal("Renk", value.DebitFeature.Name);
                Assert.Equal(black, value.DebitFeatureValueCode);
                Assert.True(value.IsPrimary);
            }
            finally
            {
                DependencyResolver.SetResolver(previous);
            }
        }
    }
}
