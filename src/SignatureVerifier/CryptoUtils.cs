/*
 * Inspects CMS signed data with BouncyCastle: it locates the signer's certificate, reads values
 * out of signed and unsigned attribute tables, maps digest and signature algorithm names to OIDs
 * and digest objects, and converts certificates between the .NET and BouncyCastle types. The
 * attribute readers go through getAttributes, which looks up an attribute by the OID that
 * OID.getDOI returns for a name token. FindX509 builds on getAllInternalX509, which merges the CMS
 * certificate store with the certificates carried in the signer's certificateValues unsigned
 * attribute. The attribute readers report an absent table, attribute or value with null, while the
 * algorithm mappers throw InvalidCipherTextException for names they do not list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;

namespace SignatureVerifier
{
	/// <summary>
	/// Stateless static helpers; ComVisible(false) keeps them out of any COM exposure of the
	/// assembly.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class CryptoUtils
	{
		/// <summary>
		/// Compares element by element and stops at the first difference. A null on either side
		/// gives false, even when both are null, and two empty arrays give true.
		/// </summary>
		public static bool CompareArray(byte[] a, byte[] b)
		{
			if (a == null || b == null) return false;
			if (!(a.Length == b.Length)) return false;
			for (int e = 0; e < a.Length; e++)
			{
				if (!(a[e] == b[e])) return false;
			}
			return true;
		}

		/// <summary>
		/// Two certificates count as the same when their optional unique IDs are both absent or
		/// both present and equal, and their serial number, subject DN, issuer DN and public key
		/// all match. Signatures and validity dates are not compared, and a null argument throws on
		/// the first dereference.
		/// </summary>
		public static bool compareCerts(Org.BouncyCastle.X509.X509Certificate cert, Org.BouncyCastle.X509.X509Certificate cert2)
		{
			// The XOR is true when exactly one side carries a subject unique ID, which is treated
			// as a mismatch.
			if ((cert.SubjectUniqueID != null) ^ (cert2.SubjectUniqueID != null)) return false;
			if (cert.SubjectUniqueID != null && !cert.SubjectUniqueID.Equals(cert2.SubjectUniqueID)) return false;
			if ((cert.IssuerUniqueID != null) ^ (cert2.IssuerUniqueID != null)) return false;
			if (cert.IssuerUniqueID != null && !cert.IssuerUniqueID.Equals(cert2.IssuerUniqueID)) return false;
			if (!cert.SerialNumber.Equals(cert2.SerialNumber)) return false;
			// Passing true to Equivalent makes the order of the RDNs count, so the same attributes
			// in a different order are not equal.
			if (!cert.SubjectDN.Equivalent(cert2.SubjectDN, true)) return false;
			if (!cert.IssuerDN.Equivalent(cert2.IssuerDN, true)) return false;
			if (!cert.GetPublicKey().Equals(cert2.GetPublicKey())) return false;
			return true;
		}

		/// <summary>
		/// Asks a collection store for the certificates that match the signer's SignerID selector.
		/// It returns a certificate only when exactly one matches, so both no match and an
		/// ambiguous match give null.
		/// </summary>
		public static Org.BouncyCastle.X509.X509Certificate FindX509(CmsSignedData cms, SignerInformation si)
		{
			List<Org.BouncyCastle.X509.X509Certificate> certificateList = getAllInternalX509(cms, si);
			ArrayList x509s = new ArrayList();
			for (int x = 0; x < certificateList.Count; x++)
			{
				// Relies on the certificate's Equals, so a certificate found both in the CMS store
				// and in certificateValues is added only once.
				if (!x509s.Contains(certificateList[x]))
				{
					x509s.Add(certificateList[x]);
				}
			}

			X509CollectionStoreParameters x509CollectionStoreParameters = new X509CollectionStoreParameters(x509s);
			// "Certificate/Collection" is the store type name that X509StoreFactory resolves to an
			// in-memory certificate collection.
			IX509Store store = X509StoreFactory.Create("Certificate/Collection", x509CollectionStoreParameters);
			if (si.SignerID != null)
			{
				ICollection signer = store.GetMatches(si.SignerID);
				if (signer.Count == 1)
				{
					IEnumerator certIter = signer.GetEnumerator();
					Org.BouncyCastle.X509.X509Certificate cert;
					if (certIter.MoveNext())
					{
						cert = (Org.BouncyCastle.X509.X509Certificate)certIter.Current;
					}
					else
					{
						return null;
					}

					return cert;
				}
			}
			return null;
		}

		//--------------------------------------------------//
		//                     SIGNING ALGORITHMS           //
		//--------------------------------------------------//
		public static IDigest GenerateDigest(string digestAlg)
		{
			// Names must match exactly and are case-sensitive. "SHA1"/"SHA-1" and
			// "SHA256"/"SHA-256" are both accepted, but SHA-224/384/512 only with the hyphen, so
			// "SHA512" falls through and throws. Each call returns a new digest instance, so
			// callers never share digest state.
			switch (digestAlg)
			{
				case "SHA-1":
				case "SHA1":
					return new Sha1Digest();
				case "SHA256":
				case "SHA-256":
					return new Sha256Digest();
				case "RIPEMD128":
					return new RipeMD128Digest();
				case "RIPEMD160":
					return new RipeMD160Digest();
				case "RIPEMD256":
					return new RipeMD256Digest();
				case "RIPEMD320":
					return new RipeMD320Digest();
				case "SHA-224":
					return new Sha224Digest();
				case "SHA-384":
					return new Sha384Digest();
				case "SHA-512":
					return new Sha512Digest();
				case "TIGER":
					return new TigerDigest();
				case "MD2":
					return new MD2Digest();
				case "MD4":
					return new MD4Digest();
				case "MD5":
					return new MD5Digest();
				case "WHIRLPOOL":
					return new WhirlpoolDigest();
				case "GOST3411":
					return new Gost3411Digest();
			}
			// An unlisted name throws instead of returning null.
			throw new InvalidCipherTextException("Algoritmo inválido");
		}

		//--------------------------------------------------//
		// Obtains all X509Certificates of CMS              //
		//--------------------------------------------------//
		public static List<Org.BouncyCastle.X509.X509Certificate> getAllInternalX509(CmsSignedData cms, SignerInformation si)
		{
			// A null store is treated as "no embedded certificates" and yields an empty list
			// rather than null.
			IX509Store store = cms.GetCertificates("Collection");
			List<Org.BouncyCastle.X509.X509Certificate> lstC = new List<Org.BouncyCastle.X509.X509Certificate>();
			if (store == null)
			{
				return lstC;
			}

			// A null selector matches every certificate in the store.
			ICollection enumX509Certs = store.GetMatches(null);
			foreach (Org.BouncyCastle.X509.X509Certificate item in enumX509Certs)
			{
				lstC.Add(item);
			}

			// Certificates from the signer's certificateValues attribute are appended after the
			// CMS store entries. Duplicates are kept here, and FindX509 removes them.
			List<Org.BouncyCastle.X509.X509Certificate> lstCertVals = obtainCertificateValues(si);
			for (int i = 0; i < lstCertVals.Count; i++)
			{
				lstC.Add(lstCertVals[i]);
			}

			return lstC;
		}

		public static List<Asn1Encodable> getAttributes(AttributeTable aTable, string typeToken)
		{
			if (aTable == null)
			{
				return null;
			}

			// Looks up the attribute by the OID for the name token; the null check below covers an
			// attribute that is not in the table.
			Org.BouncyCastle.Asn1.Cms.Attribute attr = (Org.BouncyCastle.Asn1.Cms.Attribute)aTable.ToDictionary()[CryptoUtils.OID.getDOI(typeToken)];
			if (attr == null)
			{
				return null;
			}
			Asn1Set vals = attr.AttrValues;
			if (vals == null)
			{
				return null;
			}
			List<Asn1Encodable> lst = new List<Asn1Encodable>();
			// Copies the attribute's values in set order, so index 0 is the value that
			// single-valued callers read.
			for (int i = 0; i < vals.Count; i++)
			{
				lst.Add(vals[i]);
			}
			// An attribute with an empty value set is reported as null, the same as a missing one,
			// so callers only need to test for null.
			if (lst.Count == 0)
			{
				return null;
			}
			return lst;
		}

		public static string getDigestName(string digestAlg)
		{
			// Maps the only two digest OIDs it knows back to names that GenerateDigest accepts.
			// For example, "2.16.840.1.101.3.4.2.1" gives "SHA-256", and GenerateDigest turns that
			// into a Sha256Digest.
			switch (digestAlg)
			{
				case "1.3.14.3.2.26":
					return "SHA1";
				case "2.16.840.1.101.3.4.2.1":
					return "SHA-256";
			}
			throw new InvalidCipherTextException("OID inválido");
		}

		public static string getDigestOid(string digestAlg)
		{
			switch (digestAlg)
			{
				case "SHA-1":
				case "SHA1":
					return "1.3.14.3.2.26";
				case "SHA256":
				case "SHA-256":
					return "2.16.840.1.101.3.4.2.1";
			}
			// Names outside the two hard-coded pairs fall back to the DigestUtilities registry.
			string s;
			try
			{
				s = DigestUtilities.GetObjectIdentifier(digestAlg).Id;
			}
			catch
			{
				// Any exception raised while resolving the name is rethrown as
				// InvalidCipherTextException, so callers see one exception type for unknown
				// algorithms.
				throw new InvalidCipherTextException("Algoritmo inválido");
			}
			return s;
		}

		public static string getEncDigestOid(string digestAlg, string cipherAlg)
		{
			// Joins the names as cipher/digest. For example, ("SHA1", "RSA") becomes "RSA/SHA1"
			// and hits the first case, while ("SHA-256", "RSA") throws because that pair is not
			// listed.
			return getEncDigestOid(cipherAlg + "/" + digestAlg);
		}

		public static string getEncDigestOid(string encAlg)
		{
			// The DSA pair is accepted only as "DSA/SHA1", so "DSA/SHA-1" throws.
			switch (encAlg)
			{
				case "RSA/SHA-1":
				case "RSA/SHA1":
					return "1.3.14.3.2.29";
				case "DSA/SHA1":
					return "1.3.14.3.2.27";
			}
			throw new InvalidCipherTextException("Algoritmo inválido");
		}

		public static string getEncryptionOid(string encAlg)
		{
			switch (encAlg)
			{
				// "RSA" is the only encryption algorithm this method accepts.
				case "RSA":
					return "1.2.840.113549.1.1.1";
			}
			throw new InvalidCipherTextException("Algoritmo inválido");
		}

		public static Asn1Object GetExtensionValue(Org.BouncyCastle.X509.X509Certificate cert, string oid)
		{
			if (cert == null) return null;
			// The oid must be in dotted form, or the DerObjectIdentifier constructor throws. A
			// missing extension returns null.
			Asn1OctetString extension = cert.GetExtensionValue(new DerObjectIdentifier(oid));
			if (extension == null) return null;
			// The extension value arrives as an OCTET STRING that wraps the DER of the extension,
			// so its contents are parsed again to get the real structure.
			byte[] bytes = extension.GetOctets();
			if (bytes == null) return null;
			// Only the first ASN.1 object in the unwrapped bytes is read.
			return new Asn1InputStream(bytes).ReadObject();
		}

		//--------------------------------------------------//
		//                     MESSAGE DIGEST               //
		//--------------------------------------------------//
		public static byte[] getMessageDigest(AttributeTable aTable)
		{
			List<Asn1Encodable> messageDigest = getAttributes(aTable, "messageDigest");
			if (messageDigest == null || messageDigest.Count == 0)
			{
				return null;
			}
			else
			{
				// Takes the first value and expects a DER OCTET STRING; any other value type
				// throws InvalidCastException instead of returning null.
				return ((DerOctetString)(object)messageDigest[0]).GetOctets();
			}
		}

		/**
		 * Obtains the multiple signed data datos of a unauthenticatedAttributes's attributetable with a certain type
		 * (eg. "timeStampToken" or "escTimeStamp")
		 * @param aTable unauthenticatedAttributes's attributetable from the attribute
		 * @param typeToken "timeStampToken" or "escTimeStamp"
		 * @return a List of multiple CMSSignedData
		 */
		public static List<CmsSignedData> getSignedData(AttributeTable aTable, string typeToken)
		{
			if (aTable == null)
			{
				return null;
			}

			// A null result means the table has no attribute of this type.
			List<Asn1Encodable> attr = getAttributes(aTable, typeToken);
			if (attr == null)
			{
				return null;
			}

			List<CmsSignedData> tstcerts = new List<CmsSignedData>();
			if (attr == null)
			{
				return null;
			}
			else
			{
				foreach (Asn1Encodable item in attr)
				{
					// Each attribute value is re-encoded and parsed as a complete CmsSignedData. A
					// malformed value throws out of this method rather than being skipped.
					tstcerts.Add(new CmsSignedData(item.GetEncoded()));
				}
			}
			return tstcerts;
		}

		/**
		 * Obtains the content signing-certificate
		 * @param aTable signedAttributes's attributetable from the attribute
		 * @return a SigningCertificate
		 */
		public static Org.BouncyCastle.Asn1.Ess.SigningCertificate getSigningCertificate(AttributeTable aTable)
		{
			List<Asn1Encodable> samples = getAttributes(aTable, "signingCertificate");
			if (samples == null || samples.Count == 0)
			{
				return null;
			}
			try
			{
				// Parses only the first value; a value that fails to parse is reported as null,
				// the same as a missing attribute.
				return Org.BouncyCastle.Asn1.Ess.SigningCertificate.GetInstance(samples[0]);
			}
			catch
			{
				return null;
			}
		}

		/**
		 * Obtains the content signing-certificate
		 * @param aTable signedAttributes's attributetable from the attribute
		 * @return a SigningCertificateV2
		 */
		public static Org.BouncyCastle.Asn1.Ess.SigningCertificateV2 getSigningCertificateV2(AttributeTable aTable)
		{
			List<Asn1Encodable> samples = getAttributes(aTable, "signingCertificateV2");
			if (samples == null || samples.Count == 0)
			{
				return null;
			}
			try
			{
				// Works like getSigningCertificate but for the V2 attribute: only the first value
				// is used, and a parse failure yields null.
				return Org.BouncyCastle.Asn1.Ess.SigningCertificateV2.GetInstance(samples[0]);
			}
			catch
			{
				return null;
			}
		}

		/**
		 * Obtains the signing time (this time is you asserted by the client, rather than want the TSA)
		 * @param aTable signedAttributes's attributetable from the attribute
		 * @return a signing time (if available)
		 */
		public static DateTime? getSigningTime(AttributeTable aTable)
		{
			try
			{
				DateTime? signingtime = null;
				List<Asn1Encodable> attr = getAttributes(aTable, "signingTime");
				// A signing time is accepted only when the attribute has exactly one value; zero
				// values or several values both give null.
				if (attr != null && attr.Count == 1)
				{
					// Both UTCTime and GeneralizedTime encodings are accepted, and any other value
					// type leaves the result null.
					if ((object)attr[0] is DerUtcTime)
					{
						signingtime = ((DerUtcTime)(object)attr[0]).ToDateTime();
					}
					else if ((object)attr[0] is DerGeneralizedTime)
					{
						signingtime = ((DerGeneralizedTime)(object)attr[0]).ToDateTime();
					}
				}
				return signingtime;
			}
			catch (Exception)
			{
				// A conversion failure in ToDateTime is turned into null rather than passed to the
				// caller.
				return null;
			}
		}

		/**
		 * Obtains the simple name of a distinguished name
		 * @param nameComplete name
		 * @return a string with simple name
		 */
		public static string getSimpleName(string nameComplete)
		{
			try
			{
				// First tries the BouncyCastle DN parser and picks the first CN, then the first
				// OU, then the first O, returning the whole input when none of them is present.
				Org.BouncyCastle.Asn1.X509.X509Name x509name = new Org.BouncyCastle.Asn1.X509.X509Name(nameComplete);
				ArrayList strAux = new ArrayList(x509name.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN));
				if (strAux != null && strAux.Count > 0)
				{
					return (string)strAux[0];
				}
				else
				{
					strAux = new ArrayList(x509name.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.OU));
					if (strAux != null && strAux.Count > 0)
					{
						return (string)strAux[0];
					}
					else
					{
						strAux = new ArrayList(x509name.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.O));
						if (strAux != null && strAux.Count > 0)
						{
							return (string)strAux[0];
						}
						else
						{
							// A parse exception skips this return and falls through to the regex
							// parser below.
							return nameComplete;
						}
					}
				}
			}
			catch
			{
				// Only information is retrieved from this way
			}

			string dnSubject = nameComplete;
			// The pattern matches one leading attribute=value pair. Group 1 is the whole pair,
			// group 2 is the attribute name (a keyword or a dotted OID) and group 7 is the value,
			// either quoted or unquoted with escaped commas allowed. The last group holds the rest
			// of the DN, starting at the comma.
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^([ \t]*(([a-zA-Z_-][a-zA-Z0-9_-]*)|(([0-9]+)([.][0-9]+)*))[ \t]*=[ \t]*((""[^""]*"")|([^,""]((\\,)|[^,])+))?)(,.*)?$");

			Hashtable par = new Hashtable();
			string cad = "";
			string value = "";
			while (true)
			{
				System.Text.RegularExpressions.Match m = regex.Match(dnSubject, 0);
				if (m.Groups.Count < 2)
				{
					break;
				}
				// Group 2 comes before group 7, so cad already holds the attribute name when the
				// value is stored.
				for (int j = 0; j < m.Groups.Count; j++)
				{
					if (m.Groups[j].Value.Equals(""))
					{
						// skip
					}
					else if (j == 2)
					{
						cad = m.Groups[j].Value;
					}
					else if (j == 7)
					{
						// An unquoted value has its escaped commas restored, so "Foo\, Inc"
						// becomes "Foo, Inc". A quoted value loses its surrounding quotes, so
						// "\"ACME\"" becomes ACME.
						if (m.Groups[j].Value[0] != '"')
						{
							value = m.Groups[j].Value.Replace(@"\,", ",");
						}
						else
						{
							value = m.Groups[j].Value.Substring(1, m.Groups[j].Value.Length - 2);
						}
						// Repeated attributes collect their values in order under one key, and
						// only the first value is returned below.
						if (!par.ContainsKey(cad))
						{
							par[cad] = new ArrayList();
						}
						ArrayList vals = (ArrayList)par[cad];
						vals.Add(value);
					}
				}
				// Skips past the matched pair and its comma. For example, with "CN=A,O=B", group 1
				// is "CN=A" (length 4) and Substring(5) leaves "O=B". On the next pass, length 3
				// is less than 3 + 1, so the loop stops.
				if (dnSubject.Length < m.Groups[1].Length + 1)
				{
					break;
				}
				dnSubject = dnSubject.Substring(m.Groups[1].Length + 1);
			}

			// Uses the same CN, OU, O priority as the parser branch. The Hashtable keys are
			// case-sensitive, so a lowercase "cn" is not matched.
			if (par.ContainsKey("CN"))
			{
				return (string)((ArrayList)par["CN"])[0];
			}
			else if (par.ContainsKey("OU"))
			{
				return (string)((ArrayList)par["OU"])[0];
			}
			else if (par.ContainsKey("O"))
			{
				return (string)((ArrayList)par["O"])[0];
			}
			return nameComplete;
		}

		public static Org.BouncyCastle.X509.X509Certificate[] IList2X509BC(IList IList)
		{
			// The result keeps the list order. Every element must be an X509Certificate2, or the
			// cast throws.
			Org.BouncyCastle.X509.X509Certificate[] X509 = new Org.BouncyCastle.X509.X509Certificate[IList.Count];
			for (int i = 0; i < IList.Count; i++)
			{
				X509[i] = X509_MS2BC((X509Certificate2)IList[i]);
			}
			return X509;
		}

		/**
		 * Checks whether it is a certain type of attribute
		 * @param doi type of search attribute
		 * @param cms object CMS signed data
		 * @param isSigned true for signed attributes, false for unsigned attributes
		 * @return true if if it is a certain type of attribute, otherwise false
		 */
		public static bool isRequestedAttribute(DerObjectIdentifier doi, CmsSignedData cms, bool isSigned)
		{
			// Only the first signer in the signer collection is examined.
			ArrayList signers = new ArrayList(cms.GetSignerInfos().GetSigners());
			SignerInformation signer = null;
			foreach (SignerInformation iteracion in signers)
			{
				signer = iteracion;
				break;
			}
			if (isSigned)
			{
				if (signer.SignedAttributes == null)
				{
					return false;
				}
				// The attribute counts as present only if it exists and has at least one value.
				Org.BouncyCastle.Asn1.Cms.Attribute signedAttr = (Org.BouncyCastle.Asn1.Cms.Attribute)signer.SignedAttributes.ToHashtable()[doi];
				if (signedAttr == null || signedAttr.AttrValues.Count == 0)
				{
					return false;
				}
			}
			else
			{
				if (signer.UnsignedAttributes == null)
				{
					return false;
				}
				Org.BouncyCastle.Asn1.Cms.Attribute unsignedAttr = (Org.BouncyCastle.Asn1.Cms.Attribute)signer.UnsignedAttributes.ToHashtable()[doi];
				if (unsignedAttr == null || unsignedAttr.AttrValues.Count == 0)
				{
					return false;
				}
			}
			return true;
		}

		/**
		 * Checks whether a certificate algorithm is RSA
		 * @param x509 certificate
		 * @return true if it is RSA, otherwise false
		 */
		public static bool isRSA(Org.BouncyCastle.X509.X509Certificate x509)
		{
			// Decides from the runtime type name of the public key object. For example, a key
			// class whose name contains "Rsa" matches because the name is lowercased before the
			// "rsa" check.
			if (x509.GetPublicKey().GetType().ToString().ToLower().Contains("rsa"))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/**
		 * Checks whether a certificate is a self-signed certificate
		 * @param cert certificate
		 * @return true if it is a self-signed certificate, otherwise false
		 */
		public static bool isSelfSigned(Org.BouncyCastle.X509.X509Certificate cert)
		{
			try
			{
				// Checks whether the certificate's signature verifies with its own public key; any
				// exception, such as a bad signature or an unsupported algorithm, gives false.
				// Subject and issuer names are not compared.
				cert.Verify(cert.GetPublicKey());
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static List<Org.BouncyCastle.X509.X509Certificate> obtainCertificateValues(SignerInformation si)
		{
			try
			{
				// Reads the first value of the signer's certificateValues unsigned attribute. If
				// the unsigned attributes or the attribute are missing, the resulting exception is
				// caught below.
				Org.BouncyCastle.Asn1.Cms.Attribute attr = (Org.BouncyCastle.Asn1.Cms.Attribute)si.UnsignedAttributes.ToHashtable()[CryptoUtils.OID.getDOI("certificateValues")];
				Org.BouncyCastle.Asn1.Esf.CertificateValues cv = Org.BouncyCastle.Asn1.Esf.CertificateValues.GetInstance(attr.AttrValues[0]);
				Org.BouncyCastle.Asn1.X509.X509CertificateStructure[] certificates = cv.GetCertificates();
				List<Org.BouncyCastle.X509.X509Certificate> x509Aux = new List<Org.BouncyCastle.X509.X509Certificate>(certificates.Length);
				for (int i = 0; i < certificates.Length; i++)
				{
					x509Aux.Add(new Org.BouncyCastle.X509.X509Certificate(certificates[i]));
				}
				return x509Aux;
			}
			catch (Exception)
			{
				// Every failure gives an empty list, never null, so getAllInternalX509 can append
				// the result without checking.
				return new List<Org.BouncyCastle.X509.X509Certificate>(0);
			}
		}

		public static X509Certificate2 X509_BC2MS(Org.BouncyCastle.X509.X509Certificate X509)
		{
			// Converts by round-tripping the DER encoding of the certificate.
			return new X509Certificate2(X509.GetEncoded());
		}

		public static Org.BouncyCastle.X509.X509Certificate X509_MS2BC(X509Certificate2 X509)
		{
			// Parses the raw DER bytes of the .NET certificate with the BouncyCastle parser.
			return new X509CertificateParser().ReadCertificate(X509.GetRawCertData());
		}

		//--------------------------------------------------//
		//                      OID'S                       //
		//--------------------------------------------------//
		public static class OID
		{
			/// <summary>
			/// Maps attribute and content-type names to OIDs, creating a new identifier on each
			/// call. Names are case-sensitive, and an unlisted name returns null.
			/// </summary>
			public static DerObjectIdentifier getDOI(string cad)
			{
				switch (cad)
				{
					// RFC4880
					case "messageDigest":
						return new DerObjectIdentifier("1.2.840.113549.1.9.4");
					case "contentType":
						return new DerObjectIdentifier("1.2.840.113549.1.9.3");
					case "signingTime":
						return new DerObjectIdentifier("1.2.840.113549.1.9.5");
					case "counterSignature":
						return new DerObjectIdentifier("1.2.840.113549.1.9.6");
					// RFC3125
					case "signingCertificate":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.12");
					// RFC3161
					case "timeStampToken":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.14");
					// RFC3126
					case "commitmentType":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.16");
					case "revocationRefs":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.22");
					// CADES OIDs propios
					case "melrotorRevocationRef":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.1");
					case "melrotorRevocationVals":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.2");
					case "melrotorRevInfoSigned":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.3");
					case "melrotorRevInfoPDFSigned":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.4");
					case "melrotorSignVersion":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.100");
					case "melrotorSignedDataSize":
						return new DerObjectIdentifier("1.3.6.1.4.1.35788.1.1.1.101");
					// RFC5126
					case "certificateValues":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.23");
					case "revocationValues":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.24");
					case "escTimeStamp":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.25");
					case "certificateRefs":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.21");
					case "signingCertificateV2":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.47");
					case "otherSigCert":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.19");
					case "content-time-Stamp":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.20");
					// RFC3126
					case "idSigningPolicy":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.15");
					case "archiveTimestampV2":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.48");
					case "archiveTimeStamp":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.2.27");
					case "revocationInfoArchival":
						return new DerObjectIdentifier("1.2.840.113583.1.1.8");
					// otros
					case "contentInfo":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.1.6");
					case "data":
						return new DerObjectIdentifier("1.2.840.113549.1.7.1");
					case "signedData":
						return new DerObjectIdentifier("1.2.840.113549.1.7.2");
					case "envelopedData":
						return new DerObjectIdentifier("1.2.840.113549.1.7.3");
					case "digestedData":
						return new DerObjectIdentifier("1.2.840.113549.1.7.5");
					case "encryptedData":
						return new DerObjectIdentifier("1.2.840.113549.1.7.6");
					case "proofOfOrigin":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.1");
					case "proofOfReceipt":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.2");
					case "proofOfDelivery":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.3");
					case "proofOfSender":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.4");
					case "proofOfApproval":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.5");
					case "proofOfCreation":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.6.6");
					case "sigPolicyQualifierURI":
						return new DerObjectIdentifier("1.2.840.113549.1.9.16.5.1");
				}
				return null;
			}

			/**
			 * Obtains the name from OID. Currently only supported OIDs related to AttributeTable.
			 * @param idSt OID
			 * @return the name of OID
			 */
			public static string getName(string idSt)
			{
				// Parses the dotted string first, so a malformed OID throws before any lookup.
				return getName(new DerObjectIdentifier(idSt));
			}

			public static string getName(DerObjectIdentifier doi)
			{
				// Mirrors getDOI case by case, so getName(getDOI(name).Id) returns name for every
				// name that getDOI lists.
				switch (doi.Id)
				{
					// RFC4880          1.2.840.113549.1.9.x
					case "1.2.840.113549.1.9.4":
						return "messageDigest";
					case "1.2.840.113549.1.9.3":
						return "contentType";
					case "1.2.840.113549.1.9.5":
						return "signingTime";
					case "1.2.840.113549.1.9.6":
						return "counterSignature";
					// RFC3125          1.2.840.113549.1.9.16.x
					case "1.2.840.113549.1.9.16.2.12":
						return "signingCertificate";
					// RFC3161          1.2.840.113549.1.9.16.2.14
					case "1.2.840.113549.1.9.16.2.14":
						return "timeStampToken";
					// RFC3126          1.2.840.113549.1.9.16.2.16
					case "1.2.840.113549.1.9.16.2.16":
						return "commitmentType";
					case "1.2.840.113549.1.9.16.2.22":
						return "revocationRefs";
					// CADES OIDs propios          1.3.6.1.4.1.35788.1.1.1.x
					case "1.3.6.1.4.1.35788.1.1.1.1":
						return "melrotorRevocationRef";
					case "1.3.6.1.4.1.35788.1.1.1.2":
						return "melrotorRevocationVals";
					case "1.3.6.1.4.1.35788.1.1.1.3":
						return "melrotorRevInfoSigned";
					case "1.3.6.1.4.1.35788.1.1.1.4":
						return "melrotorRevInfoPDFSigned";
					case "1.3.6.1.4.1.35788.1.1.1.100":
						return "melrotorSignVersion";
					case "1.3.6.1.4.1.35788.1.1.1.101":
						return "melrotorSignedDataSize";
					// RFC5126           1.2.840.113549.1.9.16.2.x
					case "1.2.840.113549.1.9.16.2.23":
						return "certificateValues";
					case "1.2.840.113549.1.9.16.2.24":
						return "revocationValues";
					case "1.2.840.113549.1.9.16.2.25":
						return "escTimeStamp";
					case "1.2.840.113549.1.9.16.2.21":
						return "certificateRefs";
					case "1.2.840.113549.1.9.16.2.47":
						return "signingCertificateV2";
					case "1.2.840.113549.1.9.16.2.19":
						return "otherSigCert";
					case "1.2.840.113549.1.9.16.2.20":
						return "content-time-Stamp";
					// RFC3126          1.2.840.113549.1.9.16.2.x
					case "1.2.840.113549.1.9.16.2.15":
						return "idSigningPolicy";
					case "1.2.840.113549.1.9.16.2.48":
						return "archiveTimestampV2";
					case "1.2.840.113549.1.9.16.2.27":
						return "archiveTimeStamp";
					case "1.2.840.113583.1.1.8":
						return "revocationInfoArchival";
					// otros
					case "1.2.840.113549.1.9.16.1.6":
						return "contentInfo";
					case "1.2.840.113549.1.7.1":
						return "data";
					case "1.2.840.113549.1.7.2":
						return "signedData";
					case "1.2.840.113549.1.7.3":
						return "envelopedData";
					case "1.2.840.113549.1.7.5":
						return "digestedData";
					case "1.2.840.113549.1.7.6":
						return "encryptedData";
					case "1.2.840.113549.1.9.16.6.1":
						return "proofOfOrigin";
					case "1.2.840.113549.1.9.16.6.2":
						return "proofOfReceipt";
					case "1.2.840.113549.1.9.16.6.3":
						return "proofOfDelivery";
					case "1.2.840.113549.1.9.16.6.4":
						return "proofOfSender";
					case "1.2.840.113549.1.9.16.6.5":
						return "proofOfApproval";
					case "1.2.840.113549.1.9.16.6.6":
						return "proofOfCreation";
					case "1.2.840.113549.1.9.16.5.1":
						return "sigPolicyQualifierURI";
				}
				// An unknown OID returns this fixed text rather than null, so callers must compare
				// against it to detect an unregistered OID.
				return "OID no registrado";
			}
		}
	}
}
