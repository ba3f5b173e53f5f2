/*
 * Tags an HTML email with a GUID inside an HTML comment, registers an MD5 hash of the email body
 * with a SOAP service, and later checks a received email against that registration. Creating a
 * request starts a handshake, trades the encrypted credentials for an access key, sends the
 * encrypted content hash and decrypts the ID the service returns. Validation extracts the tag,
 * hashes the body with the tag removed, and asks the service to confirm the ID, the content hash
 * and a hash of the sender. Each call encrypts its values with a handshake made just for that
 * call.
 */
using System;
using System.Text.RegularExpressions;
using ZenvaTor.Models.Args;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class PhishingHelper
    {
        #region Main methods for Phising

        #region EmailTag, Hash and Extraction

        /// <summary>
        /// The placeholder receives the GUID. The pattern in ExtractEmailContentHash matches this
        /// same shape.
        /// </summary>
        private const string _emailTag = "<!--SEAP:{0}:-->";

        #region GetEmailTag

        /// <summary>Gets the HTML tag containing our SEAP token for email confirmation.</summary>
        /// <param name="g">SEAP GUID</param>
        public static string GetEmailTag(Guid g)
        {
            // Guid.ToString uses the hyphenated 36-character form, which Guid.TryParse accepts
            // when the tag is read back.
            return string.Format(_emailTag, g.ToString());
        }
        #endregion

        #region ExtractEmailContentHash
        public static string ExtractEmailContentHash(string email, out Guid tagReference)
        {
            string hash = null;
            tagReference = Guid.Empty;
            // The capture is the text between "SEAP:" and ":-->", and it cannot contain a colon.
            Regex regex = new Regex("<!--SEAP:([^:]*):-->");
            Match m = regex.Match(email);

            if (m != null)
            {
                // When nothing matches, the group value is empty, TryParse fails and the result
                // stays null. Otherwise every tag is stripped before hashing, while only the first
                // tag supplies the GUID.
                if (Guid.TryParse(m.Groups[1].Value, out tagReference))
                    hash = CryptoHelper.GetMD5HashOfString(regex.Replace(email, ""));

            }

            // A failed TryParse leaves tagReference as Guid.Empty.
            return hash;

        }
        #endregion

        #region Phishing

        #region CreatePhishingRequest

        /// <summary>Register a Phishing Request</summary>
        /// <param name="args">Arguments required</param>
        public static Guid CreatePhishingRequest(CreatePhishingRequestArgs args)
        {
            // Stays Guid.Empty when any credential is empty, because no service call is made in
            // that case.
            Guid id = Guid.Empty;

            Models.Transport.HandShake hs = Helpers.HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            using (var client = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    // The encrypted user is computed once and sent in both service calls.
                    string user = Helpers.HandShakeHelper.EncryptBinaryToB64(hs, args.ApiUser.ToByteArray());
                    // The first call trades the encrypted credentials for the access key that the
                    // second call needs.
                    var grantKeyAnswer = client.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(hs, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = hs.CryptedHandShakeID,
                        Password = Helpers.HandShakeHelper.EncryptBinaryToB64(hs, args.ApiPassword.ToByteArray()),
                        User = user
                    });

                    // The MD5 hash of the plain body is taken first, then encrypted with the
                    // handshake.
                    string hash = Helpers.HandShakeHelper.EncryptStringToB64(hs,
                        Helpers.CryptoHelper.GetMD5HashOfString(args.FinalHTMLBody));

                    var antiPhishRequest = client.CreateAntiPhishingRequest(new CreateAntiPhishingRequestArgs()
                    {
                        AccessKey = grantKeyAnswer.GranttAccessKey,
                        CryptedHandShakeID = hs.CryptedHandShakeID,
                        MD5Content = hash,
                        Serial = args.Serial,
                        User = user
                    });

                    // The ID arrives as Base64 of encrypted bytes. It is decoded, decrypted with
                    // the same handshake, and turned into a Guid, which needs exactly 16 bytes.
                    id = new Guid(Helpers.HandShakeHelper.DecryptBinaryFromBytes(hs, System.Convert.FromBase64String(antiPhishRequest.AntiPhishingID)));
                }
            }

            return id;

        }
        #endregion

        #region IsValidPhishingRequest

        /// <summary>Checks whether a Phishing Request is valid</summary>
        /// <param name="args">Arguments required</param>
        public static bool IsValidPhishingRequest(IsValidPhishingRequestArgs args)
        {
            bool res = false;

            Guid id;
            string contentHash = ExtractEmailContentHash(args.FinalHTMLBody, out id);
            // The service is asked only when a tag with a parseable GUID was found.
            if (contentHash != null && id != Guid.Empty)
            {
                //Create new hand shake and endpoint
                Models.Transport.HandShake hs = Helpers.HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                using (var client = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    // The sender address is sent only as an encrypted MD5 hash.
                    string encryptedFROM = Helpers.HandShakeHelper.EncryptStringToB64(hs, Helpers.CryptoHelper.GetMD5HashOfString(args.From));
                    string encryptedHTMLCONTENT = Helpers.HandShakeHelper.EncryptStringToB64(hs, contentHash);
                    string encryptedSEAPID = Helpers.HandShakeHelper.EncryptBinaryToB64(hs, id.ToByteArray());
                    res = client.IsRequestAntiPhishingIsValid(new IsRequestAntiPhishingIsValidArgs()
                    {
                        CryptedHandShakeID = hs.CryptedHandShakeID,
                        MD5Content = encryptedHTMLCONTENT,
                        Serial = args.Serial,
                        MD5From = encryptedFROM,
                        SEAPID = encryptedSEAPID
                    });
                }
            }

            // Returns false when no valid tag was present, or otherwise the service's answer.
            return res;

        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
