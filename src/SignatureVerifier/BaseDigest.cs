using System;
using System.IO;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;


namespace SignatureVerifier
{
	[ComVisible(false)]
	abstract public class BaseDigest
	{
		protected DigestAlgorithm algorithm;
		protected byte[] result;
		public void copyData(BaseDigest cachedDigest)
		{
			// Only the finished hash is copied, not the algorithm or the digest state. Cloning
			// keeps later changes to the cached array out of this one. The source must already
			// hold a result.
			this.result = (byte[])cachedDigest.result.Clone();
		}

		public abstract DigestAlgorithm digestAlg { get; }

		public abstract bool isExtractable { get; }

		public virtual DigestInfo getDigestInfo()
		{
			// A digest that cannot be extracted yields no DigestInfo at all, so callers must
			// handle null.
			if (!this.isExtractable)
			{
				return null;
			}
			DigestInfo result = new DigestInfo(new AlgorithmIdentifier(this.algorithm.id), this.getHash());
			return result;
		}
		public abstract bool compare(BaseDigest digest);

		protected virtual void prepareDigestTool()
		{
			if (this.digestTool == null)
			{
				// The reset has to come before the assignment, because resetCalculation nulls
				// digestTool. It also drops any earlier result so a new calculation starts clean.
				this.resetCalculation();
				this.digestTool = DigestUtilities.GetDigest(this.algorithm.id);
			}
		}

		protected IDigest digestTool;

		public virtual void resetCalculation()
		{
			this.digestTool = null;
			this.result = null;
		}

		public virtual void updateBlock(byte[] data)
		{
			this.prepareDigestTool();
			this.digestTool.BlockUpdate(data, 0, data.Length);
		}

		public virtual void updateBlock(byte[] data, int pos, int len)
		{
			this.prepareDigestTool();
			this.digestTool.BlockUpdate(data, pos, len);
		}

		/// <summary>
		/// Reads the whole stream in 8 KB chunks until Read returns 0, then closes it; errors from
		/// Close are ignored.
		/// </summary>
		public void updateStream(Stream stream)
		{
			byte[] bytes = new byte[8192];
			int count;
			while ((count = stream.Read(bytes, 0, bytes.Length)) > 0)
			{
				this.updateBlock(bytes, 0, count);
			}
			if (stream != null)
			{
				try
				{
					stream.Close();
				}
				catch (Exception){}
			}
		}

		public abstract byte[] getHash();
	}
}
