using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using System.Xml.Linq;
using NDF.Service.Contracts.DTO;
using NDF.Service.Contracts.Types.Enums;
using NDFManagementStandIn;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // The NDF forms page (070 HomeController.Index) lists the web form projects of the NDF management service at the
    // NDFManagementServiceURL setting (its stand-in here, with a designer project that the page does not list).
    public class NdfScreenTests
    {
        [Fact]
        public void The_page_lists_the_web_form_projects_of_the_management_service()
        {
            string address = string.Format("http://127.0.0.1:{0}/NDFManagementService.svc", Services.TestPorts.Next());
            var projects = new List<ProjectRecord>
            {
                new ProjectRecord { Id = 1, Code = "IKFORM", Name = "İK formları", TemplateType = NDFTemplateType.Web, Menu = new List<MenuPageDTO> { new MenuPageDTO { Id = 1, Name = "İzin", Url = "ndf/izin" } } },
                new ProjectRecord { Id = 2, Code = "TASARIM", Name = "Tasarım", TemplateType = NDFTemplateType.Designer }
            };
            var host = new ServiceHost(new ManagementService(projects), new Uri(address));
            host.AddServiceEndpoint(typeof(NDF.Service.Contracts.Services.INDFManagementService), new BasicHttpBinding(), "");
            Services.AjmServiceTests.OnWcfThread(() => { host.Open(); return true; });

            // the site's setting, in the configuration of the request's domain
            string config = Path.Combine(Path.GetTempPath(), "hrmain-ndf-" + Guid.NewGuid().ToString("N") + ".config");
            var document = XDocument.Load(typeof(NdfScreenTests).Assembly.Location + ".config");
            document.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", "NDFManagementServiceURL"), new XAttribute("value", address)));
            document.Save(config);
            AppDomain domain = AppDomain.CreateDomain("hrmain-ndf", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                Assert.Equal("IKFORM İzin=ndf/izin", SiteDomain.Open<NdfRequest>(domain).Projects());
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
                Services.AjmServiceTests.OnWcfThread(() => { host.Close(); return true; });
            }
        }

        // a form page opens in a frame with the user's token: on the NDF server's host, as the page's links name it
        // (070's and 080's LoadIFrame); a link naming another host is refused, and the token is not sent there
        [Fact]
        public void The_form_frame_opens_only_on_the_host_of_the_NDF_server()
        {
            // the site's setting, in the configuration of the request's domain
            string config = Path.Combine(Path.GetTempPath(), "hrmain-ndf-" + Guid.NewGuid().ToString("N") + ".config");
            var document = XDocument.Load(typeof(NdfScreenTests).Assembly.Location + ".config");
            document.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", "NDFManagementServiceURL"), new XAttribute("value", "http://127.0.0.1:2042/NDFManagementService.svc")));
            document.Save(config);
            AppDomain domain = AppDomain.CreateDomain("hrmain-ndf-frame", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                Assert.Equal("http://127.0.0.1:2042/forms/izin?TOKEN= 403 http://127.0.0.1:2042/forms/izin?TOKEN= 403",
                    SiteDomain.Open<NdfRequest>(domain).Frames("127.0.0.1:2042/forms/izin", "forms.example.org/izin"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }

    public class NdfRequest : ScreenRequest
    {
        // the frame's address up to the token, or the refusal's status, of the NDF page's and the B2E portal's LoadIFrame
        public string Frames(params string[] sources)
        {
            SiteDomain.SignOn();
            var loadFrames = new Func<string, ActionResult>[] { new Dorlevel.HR.NDF.Controllers.HomeController().LoadIFrame, new Dorlevel.HR.B2E.Controllers.HomeController().LoadIFrame };
            return string.Join(" ", loadFrames.SelectMany(load => sources.Select(src => load(src))).Select(result => result is ViewResult view
                ? ((string)view.ViewBag.Src).Substring(0, ((string)view.ViewBag.Src).IndexOf("TOKEN=") + 6)
                : ((HttpStatusCodeResult)result).StatusCode.ToString()));
        }

        public string Projects()
        {
            SiteDomain.SignOn();
            // the action itself (outside a web request, whose configuration would be a site's web.config)
            var view = (ViewResult)new Dorlevel.HR.NDF.Controllers.HomeController().Index();
            return string.Join(";", ((List<ProjectDTO>)view.Model).Select(p => p.Code + " " + string.Join(",", p.Menu.Select(m => m.Name + "=" + m.Url))));
        }
    }
}
