using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Asn1.Tsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.Ess;
using Org.BouncyCastle.X509.Store;


namespace SignatureVerifier
{
	/// <summary>
	/// A CMS/PKCS7 object representation.
	/// </summary>
	[ComVisible(false)]
	public class Cms
	{
		public SignatureVerifier backreference;
		public Boolean isPDF = false;
		public CmsSignedData originalCMS;
		public TimeStampedDataReference signerReference;
		public Boolean isTs;
		public TstInfo tinfo;
		public List<FileDigestReference> externalFileReferences = new List<FileDigestReference>();
		public List<CmsSigner> signers = new List<CmsSigner>();
		public bool globalMatch;
		public BaseDigest GlobalCmsDigest;
		public BaseDigest GlobalCmsDigestCMP;

		public Cms(CmsSignedData cms, SignatureVerifier backreference, TimeStampedDataReference signerReference)
		{
			this.backreference = backreference;			
			this.signerReference = signerReference;
			this.originalCMS = cms;

			// All verification runs inside the constructor, so any failure in processing escapes
			// from new Cms(...).
			this.tryProcess();
		}
		/// <summary>
		/// Internal method to check counter signatures
		/// </summary>
		private void CheckCounterSignatures()
		{			
		}

		/// <summary>
		/// Internal method to check external matches
		/// </summary>
		private void CheckExternalMatch()
		{
			DigestsGroup<CmsSigner> dg = new DigestsGroup<CmsSigner>();
			
			foreach (CmsSigner signer in this.signers)
			{
				// One digest is created per signer with that signer's algorithm, so the content is
				// hashed once for all of them. Every signer must already have match.dataDigest.
				dg.addDigest(signer, signer.match.dataDigest.digestAlg);
			}

			// A CMS without encapsulated content stops processing here with an exception.
			if (this.originalCMS.SignedContent == null) throw new Exception("SignedContent bulunamadi?");
			dg.updateBlock((byte[])this.originalCMS.SignedContent.GetContent());
			
			this.tryMatches(dg);
		}

		/// <summary>
		/// Internal method that Checks extra matches
		/// </summary>
		private void CheckExtraMatches()
		{
			this.globalMatch = false;
			if (!this.isTs) throw new Exception ("No CounterSignature");
			MessageImprint imprint = this.tinfo.MessageImprint;
			IDigest algorithm = DigestUtilities.GetDigest(imprint.HashAlgorithm.ObjectID);

			// When the imprint length differs from the algorithm's digest size, nothing is
			// compared and globalMatch stays false.
			if (imprint.GetHashedMessage().Length != algorithm.GetDigestSize()) return;

            Digest cachedDigest = new Digest(imprint.HashAlgorithm.ObjectID);

			// The timestamp imprint is checked against a fresh hash of the referenced data, using
			// the imprint's own algorithm.
			cachedDigest.updateBlock(this.signerReference.getData());

			Digest freshDigest;

            freshDigest = Digest.FromPrecalculatedData(imprint.HashAlgorithm.ObjectID, imprint.GetHashedMessage() );

            this.globalMatch = freshDigest.compare(cachedDigest);
		}

        private void CheckInternalMatch()
        {
            CheckInternalMatch(originalCMS.GetSignerInfos());
        }

		/// <summary>
		/// Internal method that check internal matches
		/// </summary>
		private void CheckInternalMatch(SignerInformationStore sis)
		{

			// Every SignerInformation adds exactly one CmsSigner to signers. The error branches
			// add it and continue, so the final Add runs only for the other paths.
			foreach (SignerInformation si in sis.GetSigners())
			{
				CmsSigner sb = new CmsSigner(si, this);

				SignMatch signMatch = sb.match; // asignamos la info
				// obtener el certificado con el cual se firmo
				X509Certificate cert = FindX509(si);

				if (cert != null)
				{
					// Solo tenemos un error
					EncryptedDigest valuehash;
					try
					{
						// The signature is decrypted with the certificate's public key. Any
						// failure is recorded as ERROR_DECRYPTING instead of being thrown.
						valuehash = EncryptedDigest.CreateFromEncrypted(si.DigestAlgorithmID.ObjectID, cert.GetPublicKey(), si.GetSignature());
					}
                    catch
                    {
						signMatch.error = SignMatch.Error.ERROR_DECRYPTING;
                        this.signers.Add(sb);
                        continue;
					}

					// si no encuentra el signed atribute message [ match = match &= cachedDigest.compare(valuehash) ]
					if ( si.SignedAttributes == null) {
						/*
						 * check if not have signed attributes
						 */
						signMatch.dataDigest = valuehash;
						// Without signed attributes the decrypted value is itself the content
						// digest, and there are no attributes to check.
						signMatch.matchAttributes = true;
					} else
					{
						Digest cachedDigest = new Digest(valuehash.digestAlg);
						// With signed attributes the signature covers their DER encoding, not the
						// content. The content hash comes from the messageDigest attribute
						// instead.
						cachedDigest.updateBlock(si.GetEncodedSignedAttributes()); 
						signMatch.matchAttributes = valuehash.compare(cachedDigest); // si el signed atribute es altado
                        // Compara que el SignedAttribute tenga el resubmen del document original
                        // si existe o no

						byte[] messageDigest = null;
						BaseDigest originalMessageDigest = null;
						try
						{
							messageDigest = CryptoUtils.getMessageDigest(si.SignedAttributes);
                            if (messageDigest != null)
                            {
                                originalMessageDigest = Digest.FromPrecalculatedData(si.DigestAlgorithmID.ObjectID, messageDigest);
                            }
                            else
                            {
                                signMatch.error = SignMatch.Error.NO_MESSAGEDIGEST;
                                this.signers.Add(sb);
                                continue;
                            }

						}
                        catch
                        {
							signMatch.error = SignMatch.Error.CORRUPT_MESSAGEDIGEST;
                            this.signers.Add(sb);
                            continue;
						}
						signMatch.dataDigest = originalMessageDigest;
					}
					CmsSigner newSigner;
					newSigner = sb;    
                    X509Certificate signingCertificate = cert;
                    List<X509Certificate> certificatesCollection = null;
                    // The chain is set up from the signing certificate alone; no extra certificate
                    // collection is passed.
                    newSigner.SetupChain(signingCertificate, certificatesCollection);

				} else
				{
					signMatch.error = SignMatch.Error.CERTIFICATE_NOT_FOUND;
				}
				this.signers.Add(sb);
			}
		}

		/// <summary>
		/// Internal method that check recursive objects
		/// </summary>
		private void CheckRecursiveObjects()
		{
			foreach (CmsSigner signer in this.signers)
			{
				// Every timestamp token in a signer's unsigned attributes is processed as a nested
				// Cms. Its constructor recurses, so a failure in a child propagates out of the
				// parent.
				List< CmsSignedData > timeStampTokens_ = CryptoUtils.getSignedData(signer.sig.UnsignedAttributes, "timeStampToken");
                List< CmsSignedData > timeStampTokens = new List<CmsSignedData>();
                if ( timeStampTokens_ != null )
                    timeStampTokens.AddRange(timeStampTokens_);
				foreach (CmsSignedData timeStampToken in timeStampTokens)
				{
					Cms newCms = new Cms(timeStampToken, this.backreference, new TimeStampedDataReference(signer.sig));
					signer.cmsChilds.Add(newCms);
				}
			}
		}

		/// <summary>
		/// Decifra una firma
		/// </summary>
		/// <param name="sigvalue">Valor a decifrar</param>
		/// <param name="pk">Llave Publica</param>
		/// <returns></returns>
		private DigestInfo descifra(byte[] sigvalue, AsymmetricKeyParameter pk)
		{
			IBufferedCipher c;
			DigestInfo cachedDigest;
			try
			{
				// Only RSA with PKCS#1 padding is tried. Any failure, including a non-RSA key,
				// yields null, which FindX509 reads as "this key does not fit".
				c = CipherUtilities.GetCipher("RSA//PKCS1Padding"); // especificar algortimo de descifrado.
				c.Init(false, pk);

				cachedDigest = this.DigestDecode(c.DoFinal(sigvalue));
			}
			catch (System.Exception ex)
			{
				System.Console.Write(ex.Message);
				cachedDigest = null;
			}
			return cachedDigest;
		}

		/// <summary>
		/// Method that a applies methods to decode
		/// </summary>
		/// <param name="encoding"></param>
		/// <returns></returns>
		private DigestInfo DigestDecode(byte[] encoding)
		{
			// The decrypted block must start with a constructed SEQUENCE tag.
			if (encoding[0] != (Asn1Tags.Constructed | Asn1Tags.Sequence))
			{
				throw new System.IO.IOException("not a digest info object");
			}
			DigestInfo digInfo = DigestInfo.GetInstance(Asn1Object.FromByteArray(encoding));
			// A re-encoding that differs in length from the input rejects extra or trailing bytes.
			if (digInfo.GetEncoded().Length != encoding.Length)
			{
				throw new System.Exception("malformed RSA signature");
			}
			return digInfo;
		}

		/// <summary>
		/// Search Internal X509
		/// </summary>
		/// <param name="si"></param>
		/// <returns></returns>
		private X509Certificate FindX509(SignerInformation si)
		{
			List<X509Certificate> certificates = CryptoUtils.getAllInternalX509(this.originalCMS, si);
            IX509Store store;

            // The search order is: a unique SignerID match, then a unique ESS signing-certificate
            // hash, then the first certificate whose key decrypts the signature.
            if (si.SignerID != null)
            {
                store = X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certificates));
                
                ICollection matches = store.GetMatches(si.SignerID);

                if (matches.Count == 1)
                {
                    foreach (X509Certificate cert in matches)
                    {
                        return cert;
                    }
                }
            }

            Digest cachedDigest = null;

            try
            {

                SigningCertificate signingCertificate = CryptoUtils.getSigningCertificate(si.SignedAttributes);

                if (signingCertificate != null && signingCertificate.GetCerts() != null)
                {
                    if (signingCertificate.GetCerts().Length == 1)
                    {
                        // A v1 ESS certificate ID always carries a SHA-1 hash of the certificate.
                        cachedDigest = Digest.FromPrecalculatedData(DigestAlgorithm.FromName("SHA1"),
                                                                    signingCertificate.GetCerts()[0].GetCertHash());
                    }
                }
            }
            catch
            { }

            try
            {
                // SigningCertificateV2 is consulted only when v1 produced no hash. It carries its
                // own hash algorithm.
                if (cachedDigest == null)
                {
                    SigningCertificateV2 signingCertificate = CryptoUtils.getSigningCertificateV2(si.SignedAttributes);
                    if (signingCertificate != null && signingCertificate.GetCerts() != null)
                    {
                        if (signingCertificate.GetCerts().Length == 1)
                        {
                            EssCertIDv2 c = signingCertificate.GetCerts()[0];
                            cachedDigest = Digest.FromPrecalculatedData(new DigestAlgorithm(c.HashAlgorithm.ObjectID, c.HashAlgorithm.Parameters),
                                                                        c.GetCertHash());
                        }
                    }
                }
            }
            catch
            { }
            if (cachedDigest != null)
            {
                foreach (X509Certificate x509 in certificates)
                {
                    try
                    {
                        // The hash is taken over the certificate's full DER encoding.
                        if (Digest.FromData(cachedDigest.digestAlg, x509.GetEncoded()).compare(cachedDigest))
                        {
                            return x509;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            foreach (X509Certificate x509 in certificates)
            {
                try
                {
                    // This only checks that decryption yields a well-formed DigestInfo, not that
                    // it matches any content.
                    if (this.descifra(si.GetSignature(), x509.GetPublicKey()) != null)
                    {
                        return x509;
                    }
                }
                catch (Exception) { }
            }
			return null;
		}

		/// <summary>
		/// Get All Internal certificates
		/// And return it
		/// </summary>
		/// <returns></returns>
		public List<X509Certificate> getAllInternalX509Recursive()
		{
			List<X509Certificate> allCerts = new List<X509Certificate>();

			foreach (SignerInformation si in this.originalCMS.GetSignerInfos().GetSigners())
			{
				List<X509Certificate> certs = CryptoUtils.getAllInternalX509(this.originalCMS, si);
				if (certs == null || certs.Count <= 0) continue;
				else allCerts.AddRange(certs);
			}

			if (this.backreference != null)
			{
				// The verifier's certificates are appended after this object's own, and duplicates
				// are kept.
				allCerts.AddRange(this.backreference.Certificates);
			}

			return allCerts;
		}

		/// <summary>
		/// Search the External archive
		/// </summary>
		/// <returns></returns>
		public List<FileDigestReference> getExternalFileReferences()
		{
			return this.externalFileReferences;
		}

		/// <summary>
		/// Get the FileReference if exists
		/// </summary>
		/// <returns></returns>
		public String getFileReference()
		{
			// A path is returned only for exactly one reference; zero or several give null.
			if (this.externalFileReferences != null && this.externalFileReferences.Count == 1)
			{
				return this.externalFileReferences[0].filePath;
			}
			return null;
		}

		/// <summary>
		/// Retorna el Formato con el que fue firmado el documento
		/// </summary>
		/// <returns></returns>
		public String getFormat()
		{
			return null;
		}

		/// <summary>
		/// Get Global Digest
		/// </summary>
		/// <returns></returns>
		public BaseDigest getGlobalCmsDigest()
		{
			return this.GlobalCmsDigest;
		}

		public BaseDigest getGlobalCmsDigestCMP()
		{
			return this.GlobalCmsDigestCMP;
		}

		/// <summary>
		/// Returns when a match is correct
		/// </summary>
		/// <returns></returns>
		public bool getGlobalMatch()
		{
			return this.globalMatch;
		}

		/// <summary>
		/// Retorna el tama?o de los datos firmados
		/// </summary>        
		private int getSignedDataSize(SignerInformation si)
		{
			Org.BouncyCastle.Asn1.Cms.Attribute dataSize;
			int result;
			try
			{
				dataSize = si.SignedAttributes[CryptoUtils.OID.getDOI("melrotorSignedDataSize")];
				// A missing attribute or a non-integer value gives -1.
				result = ((DerInteger)dataSize.AttrValues[0]).Value.IntValue;
			}
			catch (Exception)
			{
				result = -1;
			}
			return result;
		}


		/// <summary>
		/// Retorna la lista de firmantes
		/// </summary>
		/// <returns></returns>
		public List<CmsSigner> getSigners()
		{
			// The list is a copy, so callers can change it without touching signers; the CmsSigner
			// objects are shared.
			List<CmsSigner> result = new List<CmsSigner>();
			foreach (CmsSigner signer in this.signers)
			{
				result.Add(signer);
			}

			return result;
		}

		/// <summary>
		/// Retorna el TstInfo
		/// propio del cms
		/// </summary>
		/// <returns></returns>
		public TstInfo getTinfo()
		{
			return this.tinfo;
		}

		/// <summary>
		/// Retorna una cadena con la fecha del tInfo creado de este cms
		/// </summary>
		/// <returns></returns>
		public DateTime getTinfoTime()
		{
			// This throws when tinfo is null, that is, when the content did not parse as TstInfo.
			return this.tinfo.GenTime.ToDateTime();
		}

		/// <summary>
		/// Search if exists file reference
		/// </summary>
		/// <returns></returns>
		public bool hasFileReference()
		{
			if (this.externalFileReferences != null && this.externalFileReferences.Count > 0)
			{
				foreach (FileDigestReference externalRef in this.externalFileReferences)
				{
					// True only when at least one reference has been found.
					if (!externalRef.found) continue;
					return true;
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// Search File Reference
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public bool hasFileReference(String s)
		{
			if (this.externalFileReferences != null)
			{
				foreach (FileDigestReference externalRef in this.externalFileReferences)
				{
					if (externalRef.filePath == null || !externalRef.filePath.Equals(s)) continue;
					return true;
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// To serching if possible exists file Reference
		/// </summary>
		/// <returns></returns>
		public bool hasPossibleFileReference()
		{
			if (this.isPDF)
			{ // se puede comprobar si es un pdf
				return false;
			} else
			{
				if (this.isNormalSignDetach())
				{ // si es un sign detach normal
					return true;
				} else
				{
					if (this.isDirectTS())
					{ // o un timestamp
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Search if is cms parent
		/// </summary>
		/// <returns></returns>
		public bool isCmsChild()
		{
			if (this.backreference != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Check is timestamp (justo)
		/// </summary>
		/// <returns></returns>
		public bool isDirectTS()
		{
			// Direct means top-level (no backreference), not a PDF, and parsed as TstInfo.
			if (this.backreference != null) 
				return false; // not direct
			else if (this.isPDF) 
				return false; 
			else if (this.isTs) 
				return true;
			return false;
		}

		/// <summary>
		/// check is a normal sign detach
		/// </summary>
		/// <returns></returns>
		public bool isNormalSignDetach()
		{
			return this.backreference == null;
		}

		/// <summary>
		/// check if is sign detach
		/// </summary>
		/// <returns></returns>
		public bool isSignDetach()
		{
			// isDirectTS already requires a null backreference, so this returns the same as
			// isNormalSignDetach.
			if (this.isDirectTS())
			{
				return true;
			} else
			{
				if (this.isNormalSignDetach())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Check if is timestamp
		/// </summary>
		/// <returns></returns>
		public bool isTimeStamp()
		{
			return this.isTs;

		}

		/// <summary>
		/// Internal method that try match digestGroup
		/// </summary>
		/// <param name="dg"></param>
		/// <returns></returns>
		private bool tryMatches(DigestsGroup<CmsSigner> dg)
		{
			bool result = false;
			foreach (CmsSigner signer in this.signers)
			{
				// matchData is set per signer, and dataDigestCMP only on a match. The result is
				// true when any signer matched.
				bool isMatch = signer.match.dataDigest.compare(dg[signer]);

				signer.match.matchData = isMatch;
				if (isMatch) signer.match.dataDigestCMP = dg[signer];

				result |= isMatch;
			}
			return result;
		}

		/// <summary>
		/// Internal method that try to process cms in orden to
		/// check internal matches match extra matches etc
		/// </summary>
		private void tryProcess()
		{
			try
			{
				if (this.originalCMS.SignedContent != null)
				{
					try 
					{
						// Success in parsing the content as TstInfo is what marks this object as a
						// timestamp token. Any parse failure is swallowed and isTs stays false.
						byte[] tsOctets = (byte[])this.originalCMS.SignedContent.GetContent();
						TstInfo tinfo = TstInfo.GetInstance(Asn1Object.FromByteArray(tsOctets));

						this.isTs = true;
						this.tinfo = tinfo;
					}
					catch (Exception)
					{}
				}
				// CheckInternalMatch must run first: it fills signers, which the external-match
				// and recursive steps then iterate.
				this.CheckInternalMatch();
				this.CheckExternalMatch();
				this.CheckRecursiveObjects();
				this.CheckExtraMatches();
				this.CheckCounterSignatures();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region Delegates

		delegate void checkFile(FileInfo fi, bool tryHard);

		#endregion
	}
}
