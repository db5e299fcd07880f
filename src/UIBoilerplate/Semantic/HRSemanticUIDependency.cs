using Newtonsoft.Json;
using System.Web.Mvc;
using UIBoilerplate.HtmlTags.Conventions;
using Autofac;

namespace UIBoilerplate.Semantic
{
    public class HRSemanticUIDependency
    {

        /// <summary>
        /// Registers Semantic UI Library as the Default UI Library
        /// </summary>
        /// <param name="builder"></param>
        public static void Register(ContainerBuilder builder)
        {
            // Convention sets are applied to one library in this order: Dorlevel-specific,
            // Semantic UI, then defaults.
            var library = new HtmlConventionLibrary();
            new Dorlevel.HR.Web.UI.DorlevelSpesificHtmlConventions().Apply(library);
            new SemanticUIHtmlConventions().Apply(library);
            new DefaultHtmlConventions().Apply(library);


            // The one prebuilt library is returned on every resolve.
            builder.Register<HtmlConventionLibrary>((d) => { return library; }).As<HtmlConventionLibrary>().SingleInstance();
            builder.RegisterType<Dorlevel.HR.Lib.Customization.HRCustomizationMetadataStore>().As<ICustomizationMetadataStore>().SingleInstance();
        }
    }
}
