using System;
using System.Security.Cryptography;
using System.Text;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Master ML-DSA-87 master public key, embedded at compile time.
    /// Used to verify signatures on published ML-KEM keychains.
    /// Verification is independent of the rest of the transport: no
    /// dependency on certificates is needed.
    /// </summary>
    internal static class MLKemPinnedKey
    {
        /// <summary>
        /// This text must stay byte-identical to the text hashed into EXPECTED_KEY_HASH. Any edit,
        /// even to whitespace or line wrapping, fails the check on first load.
        /// </summary>
        private const string PINNED_MASTER_KEY_B64 =
            "GvTUKuUczo2TL3C+Cm/bKTcF6qa8S/BxvzeUAdtav5P1/nh0aqiWMQxBjx7VIFwIRWfIqk2UwrCYekhM7LOj08/XM+5afzy2z6bglyv+IKfnMZIIYPHuOXt+pNaphqDyEKUEN3sivzX8Gti3Iz5gKF52ga+D1fbzSKJChlMQ15PVw9GYZphTTC3798OFnhhrPLJMg9UnD54mwzWdTk92URSne8zNLsium8gXfSHeqBgQQJclGV7gjrbf2luf29kt0p2VSOiEJA5EiPkcs9RNuomkovUGtmWnjMuFbPA049kDJwwNU00//EaP2Hh/f0+cQMJmbGE5inXNiRd1nDeqxiUGN0xs5tJB7pxYa4YzaP2MndZudf4CLObuaLmT8ViQzxQ0pdrj9BoNNLFYQVAfpyWvuJbaehrSslPUscy0LsP21n36Cd35rdvw2UhJ4Av2anIoMxjOURMjEd7ah2UfxLGvBpfrhDW47YjGdxcURqZFzWrn/HWC5QkK9R5Ci0+QRpdzYHDQziaXf2e+wzH6OQOvRkXP0mWQeG7aGh5HYZnFCp4jYX68FNyhdUVBXWID/1acxn5EWyOO4wppDjhe7oZk900Lsi0q99bNGmgaORinmoqeYWm7eg6KSE6YTnZ7s6uqeH8EuY9FxrY212H74eLTpTpD9PUTOnqZHV4JRXLPHUDzyloOb/zNxpaQjYmk0ZqjN9xdBqDvNk+DcrjGcyY8QnHVSPwNP37MYOFYtDxSqkpetWTf+PG5nQOd2iaNnPbpsVpxfT0wNnO1qbvZN7YO+IyxdEu4KCOreCnaSQd4KXHDjzO4ivW3BsL3qTZ35SyWz533ZA3L9CcDQV91AaRNJTPkX4b//FIcIi/URrriHNmgCGlhgtLRaYV9olTUg/6zF1cPn5Kd6CfnP31mBeuSh62mH8dyCF6IqKXYkvvGKzftW2nYs9UUqNIt5Yri6CCnuR4rBwJBwRWxyggcBzySWihm1myuJJqDWIHF+QasUe2OXqBi7aLwmo2/DN9wxPcrmQeIWTIGN7i4ULXAcXvjMIGgK8ZZ1IKpwlgRQO7LcfC+ThKMr8hvn232Z6ywOe8iWJlJk/Dazs+kL2eMbedCneAFvGdYuLo4gCTtA3ilwTX7rZVQy4C6igw451l5pC6n+EsNIhKi9O/cWfpTFFg85wQb6uTM0QJzXa3BNiV0PP7Hy+4BrKkV4xZ4kvfZEd5NbnRrk4JiKUami//Ban8b+hXj4SgFwPnGXPAeaOpo+kb2E6LyKILAjkaOk9dDzGI778fwWVYsHPn3hwqQ3BR5eHIeprIitF9qhKz/Cpv6KGrRVl1t4rn1VifiEHm15nSQb10UmsPDjl1C+V7USpuKQYgbeuWE/Xs9/OeI/sU17WsVCgU0p3vStL3+Uh6UGrZWNOUl9pvUOaBMfN4KpKQDMzDrQgaClYJOzQXzyxrIkY+T2PDS1tR8BI1Fp/TLtxCqYBFg+mUHIQ/ptpImySzOmZs4ti+qLXJFGsrFXd1Ny7mF4O+oWC+W2mhazbKKRSuBVA17HSKnzkEuRwOsQd/JQYlpLmpVG9/Mcfd2uW3uqNlCGnAexZquCYuWlfgv43A8HEDiuZP0Zyxlg8Qr9ut9CxJQVF4HdoPxDwJAwRtffM+cFd6Rr9LTmscPSQJvlBO1V+/cSYVLrzta+UenrDx1Uxph8xGDpyhdMVTB1vfL20risFeFoBY9gFac3LREU5FixtORU7jQHuAFXYeaOw1PmgX4rzIkcLANpzUMRLn8YgrLirUSieHTv0ybK8Sx5GjwGpP/pX2DcmZ4gWq+1mR2SRGQDP/EDgquZoCdhKUs2cLZj1vzOpQQv+8+diRjYSbT08NSbIL/GznM0TS9pCsAeTBbXjMYKP2saAlDVKBTgpa1ko2AQ+HKvdwpjHyE6aB8NnN8oukqRe+0xaKif57mUGulyTNhAUVmaI0c83R5iiaLse+nW4YVGKsOezmrugwGJXmP//cKvrVJS+yoJSKgA31qd360WT5DtzAU+rIUQYbbFl6NmyuX91Ve2/IvoPyCnUbV7Eg0LMsOF6z4q6abhAsSmNga6eXzs/Zx8CpPSkfVhu5SwsbTUwWOVUxSmhwsxL3ru86V7T8j4WFlTktmZh1pJxTPgYj3HZLhyNJWyg6A7hBw/oAtc+4ZXpJ9Wvdp1AXFGkUq+BwzmaecnB5nxidswh4ZfNk4AvaeARlJqk6T2f1wfDYED1x7OVryCiwBS7lODJ2nS/csYCSAQQCgSoyHu6D1/zYBvuv/M9PonNc5e5GbMhYe1NWZT67Pf2mjftYGY/GZx91MqqL2MB299Rk625smJL7Mpt/ZnuTaOPsBDKt+h33Z3WqY1YU5c/QsRxl3KLQA/5UCfZUvyHX6NczGy0/CZOOlD6AyYaz02q+IRSpaBKNd7dHlMsdWkgTvpWlQIRWsSkBUnW0r0hktWW1iL7QE1f39pg5qmP0hjLwx891+Jm/Ai29aHyMHUp2dFhJ/LDeJZG3l1f9GxqPqsZU1nWJ6tiPd9FIlQnjdZ7aF2I6FXJ07VDNMcUYQpolY01iKxweleNvZNiUEXbyqEUystkfaVS2YNVVeBfikSQxHlA4wt67qHIX9xpuLuJuN0MeYZ9gffzQfPX+H/k4TunExB52bdxwsph1cLCNoinP1Wo2N9oM5TujOxqB8u/Q9O2uqAQF7mh7rU9oXNbwjKCOpp/cGpP2FgwIepeZI5mmAuVjvAB7iTiLkwbWVz93V2rJpKL0RXxZMEFVaA5W6Y48GnctLmXuLoyQaatYKIk0n7pKJOMc74sDB8wYaP3KfBYfqZdHuYj0dRol9LgqPaMSaVe6BH8S0hqW3iWOHm8EDWPrS18yCnRgyFZxWgYZz2rYaMUzOcm/WSu67Gm05IxORMZPq5VVIAH40qcz5VzhImmxZ7TsbP/GLyg17tn+M9j5bdgqs1Un0BqHE8MirTjDTubiDjRa8HDfowIk4hWexBEAUiumfS+pYquZfJPnFm38+IHQyYpKUgAjzBtJpcPOvA1H7MbUlrTLBkrZXHH5UNa25zH0PBNet7wViP3ww4a5JnT5y1tPLGpxBat+HGNIcQ4bKLXxOJu+Cl3E4km03JtywlThsnWkIdMpdwrBQLVO2Y/Zp6nzBOT5GmJF3cyXPr6i6Du+9xtNvv+c1Nml/ynkU7q2Vfjd87OF/RVXeGWbKe1pgc8EIjVPvq55YtFnz2FKSHXin7cXY80C2yVsQhBOIphEi5DaRFXwXi44jIFtIbIiOQCCsj+DOFgdRmGO842zZMAbsVzj46fPS3/SHs4G7R25VCa/BcsBjsmNMNonK3/HRDJkhuPH5+yiBixhvW0lmowCf31CF3e5FQkxZ7nEmmmzfQe9vu5hsp6Xg6dpDy2s001z5hAp3CnVBlopTjpmbPfak8QUKEsqTSGB8pbhqVLhewiFjcVDd";

        /// <summary>
        /// Expected SHA-256 hash of <see cref="PINNED_MASTER_KEY_B64"/>
        /// Given at the time of the building
        /// This constant is checked against the embedded Base64 text the first
        /// time the key is loaded. Any modification of the embedded block (e.g.
        /// byte-patching the binary) will cause a mismatch and block the operation.
        /// </summary>
        private const string EXPECTED_KEY_HASH =
            "21C9BA5CEA4DB97DC422D01EC9DAB7A08480BD7CDD249ADD03514C84920B7609";

        /// <summary>
        /// Loading runs once, even under concurrent first access. If LoadAndVerify throws, Lazy
        /// caches the exception and every later call rethrows it.
        /// </summary>
        private static readonly Lazy<byte[]> _key = new Lazy<byte[]>(LoadAndVerify);

        /// <summary>
        /// Returns the embedded ML-DSA-87 master public key (2592 raw bytes).
        /// Throws <see cref="CryptographicException"/> if the key fails its
        /// integrity check.
        /// </summary>
        public static byte[] GetPublicKey()
        {
            // Every caller gets the same array instance, so writing into it changes the key for
            // all later users.
            return _key.Value;
        }

        /// <summary>
        /// Decodes the embedded Base64 key and verifies its integrity.
        /// </summary>
        private static byte[] LoadAndVerify()
        {
            // The hash covers the UTF-8 bytes of the Base64 text, not the decoded key. The
            // expected hash must therefore be computed over the same string.
            byte[] raw = Encoding.UTF8.GetBytes(PINNED_MASTER_KEY_B64);


            // 1) Integrity check on the embedded Base64 text (tampering detection)
            using (var sha = SHA256.Create())
            {
                // BitConverter produces uppercase pairs joined by dashes. Removing the dashes
                // leaves 64 hex characters, and the comparison ignores case, so a lowercase
                // expected value also matches.
                var hash = BitConverter.ToString(sha.ComputeHash(raw)).Replace("-", String.Empty);
                if (!String.Equals(hash, EXPECTED_KEY_HASH, StringComparison.OrdinalIgnoreCase))
                    throw new CryptographicException(
                        "CRITICAL: pinned ML-DSA-87 master key integrity check failed, possible tampering detected.");
            }

            // 2) Decode the Base64 string
            var key = Convert.FromBase64String(PINNED_MASTER_KEY_B64);


            // 3) Sanity: ML-DSA-87 raw public key must be exactly 2592 bytes
            if (key.Length != PostQuantumCryptoHelper.MLDsa87PublicKeySize)
                throw new CryptographicException(
                    $"Pinned ML-DSA-87 master key has wrong length: expected {PostQuantumCryptoHelper.MLDsa87PublicKeySize} bytes, got {key.Length}.");

            // This is reached only after both the hash check and the 2592-byte length check pass.
            return key;
        }
    }
}
