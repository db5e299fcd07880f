using System.Collections.Specialized;
using System.Globalization;
using System.Web.Mvc;
using Dorlevel.HR.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR site's model binder reads an amount typed with its currency sign and either decimal separator;
    // text that is no number leaves a model error instead of a silent zero.
    public class HrProxyModelBinderTests
    {
        private static object Bind(string typed, ModelStateDictionary modelState)
        {
            var context = new ModelBindingContext
            {
                ModelName = "Amount",
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(double)),
                ModelState = modelState,
                ValueProvider = new NameValueCollectionValueProvider(new NameValueCollection { { "Amount", typed } }, CultureInfo.CurrentCulture)
            };
            return new HrProxyModelBinder().BindModel(new ControllerContext(), context);
        }

        [Fact]
        public void An_amount_with_the_currency_sign_binds_and_text_is_refused()
        {
            var state = new ModelStateDictionary();
            Assert.Equal(12.5, (double)Bind("12,5 TL", state));
            Assert.True(state.IsValid);

            var refused = new ModelStateDictionary();
            Bind("twelve", refused);
            Assert.False(refused.IsValid);
        }
    }
}
