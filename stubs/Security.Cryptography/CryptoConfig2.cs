// Stand-in for Security.Cryptography.CryptoConfig2 (CLR Security): the algorithm names added here go to the framework's
// CryptoConfig, which SignedXml asks for its signature and digest algorithms.
using System;
using System.Security.Cryptography;

namespace Security.Cryptography
{
    public static class CryptoConfig2
    {
        public static void AddAlgorithm(Type algorithm, params string[] aliases)
        {
            if (algorithm == null)
                throw new ArgumentNullException("algorithm");
            if (aliases == null)
                throw new ArgumentNullException("aliases");

            CryptoConfig.AddAlgorithm(algorithm, aliases);
        }
    }
}
