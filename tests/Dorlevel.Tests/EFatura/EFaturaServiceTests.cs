using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using Dorlevel.EFatura.Utility;
using Dorlevel.Framework.Types;
using EFatura.EFaturaWebService;
using EFatura.Enums;
using GibEFaturaStandIn;
using Xunit;
using EFaturaFacade = Dorlevel.EFatura.EFaturaFacade;

namespace Dorlevel.Tests.EFatura
{
    // A firm that sends its e-invoices straight to GIB (no integrator): the ERP's facade sends the zipped envelope through the
    // direct-GIB client (EFatura.Utility.EFaturaService) to GIB's e-invoice service, here the GIB stand-in on this machine at the
    // test setting GibEFaturaTestServiceAddr, and asks for the envelope's system response; an envelope sent with a hash that is
    // not its own is refused. Run in an application domain with the tests' configuration, where the client reads its setting.
    public class EFaturaServiceTests
    {
        // one domain for the class, not unloaded: the GIB stand-in stays open in it (see GibSend). Its configuration is the
        // tests' with the stand-in's port made a free one, so that two test runs on this machine do not meet.
        private static readonly Lazy<GibSend> Domain = new Lazy<GibSend>(() =>
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string config = Path.Combine(Path.GetTempPath(), "gib-efatura-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, File.ReadAllText(typeof(EFaturaServiceTests).Assembly.Location + ".config").Replace("127.0.0.1:2043/", "127.0.0.1:" + port + "/"));
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            };
            AppDomain domain = AppDomain.CreateDomain("gib-efatura", null, setup);
            return (GibSend)domain.CreateInstanceAndUnwrap(typeof(GibSend).Assembly.FullName, typeof(GibSend).FullName);
        });

        [Fact]
        public void TheEnvelopeSentToGibIsStoredAsSentAndItsSystemResponseSaysItWasHandled()
        {
            GibSend.Sent sent = Domain.Value.SendAndAskTheResponse();

            Assert.Equal(sent.FileHash, sent.StoredHash);
            Assert.Equal(sent.FileHash, sent.ReturnedHash);
            Assert.True(sent.ResponseCode == "1200", sent.ResponseDesc);
        }

        [Fact]
        public void AnEnvelopeWhoseHashIsNotItsOwnIsRefused()
        {
            GibSend.Sent sent = Domain.Value.SendWithInvalidHash();

            Assert.StartsWith("2000", sent.Refusal);
            Assert.False(sent.Stored);
        }
    }

    public class GibSend : MarshalByRefObject
    {
        [Serializable]
        public class Sent
        {
            public string FileHash;
            public string StoredHash;
            public string ReturnedHash;
            public string ResponseCode;
            public string ResponseDesc;
            public string Refusal;
            public bool Stored;
        }

        private static string ZippedEnvelope(string envelopeId)
        {
            var invoice = new InvoiceType
            {
                ID = new IDType { Value = "DOR2026000000042" },
                UUID = new UUIDType { Value = Guid.NewGuid().ToString() },
                IssueDate = new IssueDateType { Value = DateTime.Today }
            };
            var envelope = new StandardBusinessDocument();
            envelope.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier = envelopeId;
            envelope.StandardBusinessDocumentHeader.DocumentIdentification.Type = EnvelopeType.etSenderEnvelope;
            var sender = new Partner("urn:mail:defaultgb@dorlevel.com.tr");
            sender.AddContactInformation(new ContactInformation("1234567890", ContactTypeIdentifierType.itIdentifier));
            envelope.StandardBusinessDocumentHeader.AddSender(sender);
            var receiver = new Partner("urn:mail:defaultpk@musteri.com.tr");
            receiver.AddContactInformation(new ContactInformation("9876543210", ContactTypeIdentifierType.itIdentifier));
            envelope.StandardBusinessDocumentHeader.AddReceiver(receiver);
            envelope.Package.AddElement(Serialization.SerializeObject(invoice), invoice.GetElementType());

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string xmlPath = Path.Combine(folder, envelopeId + ".xml");
            string zipPath = Path.Combine(folder, envelopeId + ".zip");
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Serialization.SerializeObject(envelope));
            document.Save(xmlPath);
            ZipOperations.ZipFile(xmlPath, zipPath);
            return zipPath;
        }

        private readonly EFaturaStandInService _gib = new EFaturaStandInService();

        // the stand-in stays open as long as the domain: Mono's WCF listener thread outlived a closed host and set a disposed
        // event, which ended the test run. Mono's WCF leaves an ambient transaction on the thread that opens a host: opened on a
        // thread of its own.
        public GibSend()
        {
            ServiceHost host = GibEFaturaStandIn.Program.Host(_gib, NAppSettings.ReadSetting("GibEFaturaTestServiceAddr"));
            Exception error = null;
            var thread = new Thread(() => { try { host.Open(); } catch (Exception ex) { error = ex; } });
            thread.Start();
            thread.Join();
            if (error != null)
                throw new AggregateException(error);
        }

        public Sent SendAndAskTheResponse()
        {
            string envelopeId = Guid.NewGuid().ToString().ToUpperInvariant();
            string zipPath = ZippedEnvelope(envelopeId);
            var facade = new EFaturaFacade(true) { ModuleId = 85 };

            documentReturnType returned = facade.SendDocument(zipPath);
            var sent = new Sent
            {
                FileHash = MD5Hash.GetMD5Hash(zipPath),
                StoredHash = MD5Hash.GetMD5Hash(_gib.Documents[envelopeId].Bytes),
                ReturnedHash = returned.hash
            };
            facade.GetApplicationResponseEnvelope(envelopeId, 0, false, ref sent.ResponseCode, ref sent.ResponseDesc);
            return sent;
        }

        public Sent SendWithInvalidHash()
        {
            string envelopeId = Guid.NewGuid().ToString().ToUpperInvariant();
            string zipPath = ZippedEnvelope(envelopeId);
            var sent = new Sent();
            try
            {
                new EFaturaFacade(true).SendDocumentWithInvalidHash(zipPath);
            }
            catch (FaultException refused)
            {
                sent.Refusal = refused.Message;
            }
            sent.Stored = _gib.Documents.ContainsKey(envelopeId);
            return sent;
        }
    }
}
