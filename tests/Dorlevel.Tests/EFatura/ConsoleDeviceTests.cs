using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using EFaturaContracts;
using EFaturaContracts.Result;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // EFaturaConsole's signature device commands, started as EFatura.dll starts them: the device is the PKCS#11 stand-in
    // (stubs/EFaturaContracts), whose "library" is a PKCS#12 file made here (a seal certificate and its RSA key), the PIN its password.
    public class ConsoleDeviceTests
    {
        private const string Pin = "1234";

        private static string MakeToken(out AsymmetricCipherKeyPair keys)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            keys = generator.GenerateKeyPair();

            var certificateGenerator = new X509V3CertificateGenerator();
            var name = new X509Name("CN=Test Mali Muhur, O=Dorlevel");
            certificateGenerator.SetSerialNumber(BigInteger.One);
            certificateGenerator.SetIssuerDN(name);
            certificateGenerator.SetSubjectDN(name);
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            certificateGenerator.SetPublicKey(keys.Public);
            X509Certificate certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));

            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("muhur", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            string path = Path.Combine(Path.GetTempPath(), "efatura-token-" + Guid.NewGuid().ToString("N") + ".p12");
            using (var file = File.Create(path))
                store.Save(file, Pin.ToCharArray(), new SecureRandom());
            return path;
        }

        private static object Run(params string[] arguments)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string exe = Path.Combine(root, "programs", "EFaturaConsole", "bin", "Debug", "net48", "EFaturaConsole.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", arguments.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(60000);
                return new BinaryFormatter().Deserialize(new MemoryStream(Convert.FromBase64String(output.Trim())));
            }
        }

        [Fact]
        public void TheDeviceInfoListsTheTokenAndItsKeys()
        {
            AsymmetricCipherKeyPair keys;
            string token = MakeToken(out keys);

            var result = (GetDeviceInfoResult)Run("getdeviceinfobypassword", token, Pin);

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            Assert.Equal(token, result.Library.Path);
            NSlot slot = Assert.Single(result.Slots);
            Assert.Equal(Path.GetFileNameWithoutExtension(token), slot.Token.Label);
            Assert.Equal("muhur", Assert.Single(slot.PrivateKeys).Label);
            Assert.Equal(((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)keys.Public).Modulus.ToByteArrayUnsigned(), Assert.Single(slot.PublicKeys).RsaParameters.Modulus);
        }

        [Fact]
        public void AWrongPinIsAnswered()
        {
            AsymmetricCipherKeyPair keys;
            string token = MakeToken(out keys);

            var result = (GetDeviceInfoResult)Run("getdeviceinfobypassword", token, "0000");

            Assert.Equal(ResultCodes.Error, result.ResultCode);
            Assert.Equal("Imza cihazi sifresi hatali", result.ResultMessage);
        }

        [Fact]
        public void SignedDataVerifiesWithTheSealCertificatesKey()
        {
            AsymmetricCipherKeyPair keys;
            string token = MakeToken(out keys);
            var listed = (GetDeviceInfoResult)Run("getdeviceinfobypassword", token, Pin);
            NSlot slot = listed.Slots.Single();
            var settings = new NSignatureSettings { LibraryPath = token, Password = Pin, SlotId = slot.SlotId, PrivateKeyHandle = slot.PrivateKeys.Single().HandleId, PublicKeyHandle = slot.PublicKeys.Single().HandleId };
            byte[] hash = DigestUtilities.CalculateDigest("SHA-256", System.Text.Encoding.UTF8.GetBytes("<Invoice/>"));

            var result = (SignDataResult)Run("signdata", Convert.ToBase64String(hash), Convert.ToBase64String(Helpers.ObjectToByteArray(settings)));

            Assert.Equal(ResultCodes.Success, result.ResultCode);
            ISigner verifier = SignerUtilities.GetSigner("SHA256WITHRSA");
            verifier.Init(false, keys.Public);
            byte[] document = System.Text.Encoding.UTF8.GetBytes("<Invoice/>");
            verifier.BlockUpdate(document, 0, document.Length);
            Assert.True(verifier.VerifySignature(result.SignedData));
        }
    }
}
