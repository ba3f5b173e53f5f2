/*
 * Talks to the licensing SOAP service for serial information, validity checks, licence creation,
 * trials, licence recovery and permissions, and reads licences cached in a local file.
 * GetSerialInfo, IsLicenceIsValid and GetLicenceAutorisation share one sequence. A handshake
 * yields an AES key, and the user, password and device ID are encrypted with it for
 * GetRequestToken. The returned access key then authorises the actual request together with the
 * crypted handshake ID. CreateLicence encrypts its fields under a handshake but fetches no token,
 * while GetTrial and GetBackLicence use no handshake. Encrypted answers are decrypted with the
 * same handshake object used for the request.
 */
using System;
using System.IO;
using System.Security.Principal;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Transport;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class LicenceHelper
    {
        /// <summary>
        /// Plan identifier strings; none of them is read within this class.
        /// </summary>
        public const string PLANID_DEBASE = "DEBASE";

        public const string PLANID_APIDEBASE = "APIDEBASE";

        public const string PLANID_COMPLET = "COMPLET";

        public const string PLANID_APICOMPLET = "APICOMPLET";

        public const string PLANID_COMPLET2100 = "COMPLET2100";

        public const string PLANID_APICOMPLET2100 = "APICOMPLET2100";

        public const string PLANID_DEBASE_PARTAGER = "DEBASE-P";
        public const string PLANID_COMPLET_PARTAGER = "COMPLET-P";
        public const string PLANID_COMPLET2100_PARTAGER = "COMPLET2100-P";

        public const string PLANID_SESAR = "SESAR";

        public const string PLANID_COMPLET5000 = "COMPLET5000";
        public const string PLANID_COMPLET7500 = "COMPLET7500";
        public const string PLANID_COMPLET10000 = "COMPLET10000";
        public const string PLANID_COMPLET15000 = "COMPLET15000";
        public const string PLANID_COMPLET20000 = "COMPLET20000";
        public const string PLANID_COMPLET25000 = "COMPLET25000";

        public const string PLANID_NOTSET = "NotSet";

        /// <summary>
        /// Prepended to the Windows user name to build DeviceID. A null prefix concatenates as an
        /// empty string, leaving just the user name.
        /// </summary>
        public static string DeviceIDPrefix { get; set; }

        /// <summary>
        /// Gets the device identifier used to bind a licence: the application prefix followed by the Windows user name
        /// (domain included), so that different applications do not share the same licence identity.
        /// </summary>
        public static string DeviceID
        {
            get
            {
                string deviceId = null;
                try
                {
                    deviceId = DeviceIDPrefix + WindowsIdentity.GetCurrent().Name;
                }
                catch (Exception exception)
                {
                    // A failure here makes the getter return null. Callers that check for null or
                    // empty then send no device ID at all.
                    ExceptionHelper.Log("Unable to get the Name of the user", exception);
                }

                return deviceId;
            }
        }

        /// <summary>
        /// Get the information about a serial
        /// </summary>
        /// <param name="args">Arguments of the function</param>
        /// <returns>Contains all the information about the serial</returns>
        public static GetSerialInfoResponse GetSerialInfo(GetSerialInfoArgs args)
        {
            GetSerialInfoResponse serialInfoResponse = null;

            // The handshake is a synchronous HTTP exchange run before the SOAP client opens. Its
            // key encrypts every identifier below and decrypts every Crypted field of the answer.
            var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (hand == null || hand.Key == null)
                return serialInfoResponse;
            
            using (var client = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // All three GUIDs must be non-empty, otherwise an exception is thrown, after the
                // handshake has already completed.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    // The encrypted user is computed once and the same string is sent to both
                    // GetRequestToken and GetSerialInfo.
                    var user = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiUser.ToByteArray());

                    var grantan = client.GetRequestToken(new GetRequestTokenArgs()
                    {
                        Serial = args.Serial,
                        DeviceID = string.IsNullOrEmpty(DeviceID) ? null : HandShakeHelper.EncryptStringToB64(hand, DeviceID),
                        CryptedHandShakeID = hand.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiPassword.ToByteArray()),
                        User = user
                    });

                    // The GranttAccessKey from the token request authorises this call alongside
                    // the crypted handshake ID.
                    var serialInfo = client.GetSerialInfo(user, grantan.GranttAccessKey, hand.CryptedHandShakeID, args.Serial);
                    if (serialInfo != null)
                    {
                        serialInfoResponse = new GetSerialInfoResponse();

                        DateTime dt = DateTime.Now;
                        // When the date text cannot be parsed, TryParse writes DateTime.MinValue
                        // into dt, so PurchaseDate becomes MinValue rather than the current time.
                        DateTime.TryParse(serialInfo.PurchaseDate, out dt);
                        serialInfoResponse.PurchaseDate = dt;

                        serialInfoResponse.NbBusinessMessage = serialInfo.NbBusinessMessageAllow;
                        // User messages are what remains after business messages: 100 allowed with
                        // 30 business gives NbUserMessage 70.
                        serialInfoResponse.NbUserMessage = serialInfo.NbMessageAllow - serialInfo.NbBusinessMessageAllow;
                        serialInfoResponse.NbTotalMessage = serialInfo.NbMessageAllow;
                        serialInfoResponse.Permission = serialInfo.Permission;
                        serialInfoResponse.PlanPermission = serialInfo.PlanPermission;

                        if (serialInfo.CryptedUserTimeZone != null)
                        {
                            // A decryption or time-zone parse failure is swallowed, leaving
                            // UserTimeZone unset. The other decryptions below are not guarded, and
                            // their exceptions reach the caller.
                            try
                            {
                                serialInfoResponse.UserTimeZone = TimeZoneInfo.FromSerializedString(HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedUserTimeZone));
                            }
                            catch
                            {
                                // ignored
                            }
                        }

                        if (!string.IsNullOrEmpty(serialInfo.CryptedDefaultSMSCountry))
                            serialInfoResponse.DefaultSMSCountry = HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedDefaultSMSCountry);

                        if (!string.IsNullOrEmpty(serialInfo.CryptedDefaultCulture))
                            serialInfoResponse.CultureID = HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedDefaultCulture);


                        // Authorisation limits are filled only when plan data is present.
                        // LastPermissionUpdate records the local time of this call.
                        if (serialInfo.PlanPermission != null)
                        {
                            var licenceAutorisation = new LicenceAutorisation();

                            licenceAutorisation.MaxFileSize = serialInfo.PlanPermission.MaximumFileSize;
                            licenceAutorisation.MaxMinMsgRetention = serialInfo.PlanPermission.MaximumMinutesRetention;
                            licenceAutorisation.Permission = serialInfo.Permission;
                            licenceAutorisation.LastPermissionUpdate = DateTime.Now;

                            serialInfoResponse.LicenceAutorisation = licenceAutorisation;
                        }

                        if (serialInfo.BusinessPasswordSuggestion != null)
                        {
                            // Round-tripping through JSON converts the service's policy type into
                            // the Models.Transport type, relying on their JSON shapes matching
                            // instead of mapping fields by hand.
                            serialInfoResponse.PasswordPolicySuggestion = SerializationHelper.DeserializeFromJson<Models.Transport.BusinessPasswordSuggestionPolicy>(SerializationHelper.SerializeToJson(serialInfo.BusinessPasswordSuggestion));
                        }

                        if (!string.IsNullOrEmpty(serialInfo.CryptedDomainRules))
                        {
                            // Domain rules, contextual keys and signing marks each arrive as an
                            // encrypted JSON list and are decrypted with the handshake key before
                            // deserialization. An empty field leaves its property unset.
                            serialInfoResponse.DomainRules = SerializationHelper.DeserializeFromJson<System.Collections.Generic.List<Models.Entity.BaseDomainRules>>(HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedDomainRules));
                        }

                        if (!string.IsNullOrEmpty(serialInfo.CryptedContextualKeys))
                        {
                            serialInfoResponse.ContextualKeys = SerializationHelper.DeserializeFromJson<System.Collections.Generic.List<Models.Entity.ContextualKey>>(HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedContextualKeys));
                        }

                        if (!string.IsNullOrEmpty(serialInfo.CryptedSigningMarks))
                        {
                            serialInfoResponse.SigningMarks = SerializationHelper.DeserializeFromJson<System.Collections.Generic.List<Models.Transport.UserSigningMark>>(HandShakeHelper.DecryptStringFromBase64(hand, serialInfo.CryptedSigningMarks));
                        }
                    }
                }
                else
                    throw new Exception("Invalid user, api or password. Someone is empty");
            }

            return serialInfoResponse;
        }

        public static bool IsLicenceIsValid(IsLicenceIsValidArgs args)
        {
            var isValidLicence = false;
            // The email is validated before any network work, so an invalid address returns false
            // without running a handshake.
            if (!EmailHelper.IsValidEmailAddress(args.Email, false, true))
            {
                return false;
            }

            try
            {
                // Every failure in this block is caught and reported as false, including handshake
                // errors and a null handshake object. A network error therefore looks the same as
                // an invalid licence.
                var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                if (hand.Key == null)
                    return false;

                using (var client = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    var user = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiUser.ToByteArray());

                    var grantan = client.GetRequestToken(new GetRequestTokenArgs()
                    {
                        Serial = args.Serial,
                        DeviceID = string.IsNullOrEmpty(DeviceID) ? null : HandShakeHelper.EncryptStringToB64(hand, DeviceID),
                        CryptedHandShakeID = hand.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiPassword.ToByteArray()),
                        User = user
                    });

                    // The email is sent to the service only in encrypted form.
                    var email = HandShakeHelper.EncryptStringToB64(hand, args.Email);

                    var isValid = client.IsValidLicence(new IsValidLicenceArgs()
                    {
                        AccessKey = grantan.GranttAccessKey,
                        CryptedEmail = email,
                        CryptedHandShakeID = hand.CryptedHandShakeID,
                        Serial = args.Serial,
                        User = user
                    });

                    if (isValid != null && isValid.Status == 200 && !string.IsNullOrEmpty(isValid.CryptedAnswer))
                    {
                        // The decrypted answer is parsed as a boolean: "True" or "true" gives
                        // true. Any other text leaves isValidLicence false, since TryParse writes
                        // false on failure.
                        bool.TryParse(HandShakeHelper.DecryptStringFromBase64(hand, isValid.CryptedAnswer), out isValidLicence);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return isValidLicence;
        }

        /// <summary>
        /// Create a licence
        /// </summary>
        /// <param name="args">Args of the licence creation</param>
        /// <returns>Licence</returns>
        public static Licence CreateLicence(CreateLicenceArgs args)
        {
            Licence licence = null;

            using (_0217SoapClient proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Here the SOAP proxy is created before the handshake. A missing key returns null,
                // with the proxy disposed by the using block.
                var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                if (hand.Key == null)
                    return null;

                // The device ID is optional: when DeviceID is null or empty, CryptedDeviceID is
                // sent as null.
                string cryptedDeviceID = null;
                if (!string.IsNullOrEmpty(DeviceID))
                {
                    cryptedDeviceID = HandShakeHelper.EncryptStringToB64(hand, DeviceID);
                }

                // The token travels encrypted as CryptedSerial while the plain Serial is
                // Guid.Empty, and no request token is fetched for this call.
                var answer = proxy.LoadLicence(new LoadLicenceArgs()
                {
                    Culture = args.CultureID,
                    CryptedHandShakeID = hand.CryptedHandShakeID,
                    ContactInfo = HandShakeHelper.EncryptStringToB64(hand, args.Email),
                    CryptedSerial = HandShakeHelper.EncryptBinaryToB64(hand, args.Token.ToByteArray()),
                    Serial = Guid.Empty,
                    CryptedDeviceID = cryptedDeviceID
                });

                // Any status other than 200 returns null without reading the other fields of the
                // answer.
                if (answer.Status == 200)
                {
                    licence = new Licence();
                    // Serial, password and user come back as base64 AES-GCM envelopes. Each must
                    // decrypt to exactly 16 bytes for the Guid constructor, which throws
                    // otherwise.
                    licence.Serial = new Guid(HandShakeHelper.DecryptBinaryFromBytes(hand, Convert.FromBase64String(answer.Serial)));
                    licence.APIPassword = new Guid(HandShakeHelper.DecryptBinaryFromBytes(hand, Convert.FromBase64String(answer.Password)));
                    licence.APIUser = new Guid(HandShakeHelper.DecryptBinaryFromBytes(hand, Convert.FromBase64String(answer.User)));
                    licence.Expiration = answer.Expiration;
                    licence.CookieStoreInfo = new Models.Transport.CookieStoreInfo(answer.StoreInfo);
                }
            }

            return licence;
        }

        /// <summary>
        /// Generate a trial licence
        /// </summary>
        /// <param name="args">Args of the GetTrial</param>
        /// <returns>True => Trial generated</returns>
        public static bool GetTrial(Models.Args.GetTrialArgs args)
        {
            bool status = false;
            using (_0217SoapClient proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Runs without a handshake: captcha and email go in the request as given, and only
                // status 200 counts as success.
                status = proxy.GetTrial(new JalvaVex.GetTrialArgs()
                {
                    Capcha = args.Capcha,
                    CapchaID = args.CapchaID,
                    CultureID = args.CultureID,
                    Email = args.Email
                }).Status == 200;
            }

            return status;
        }

        public static void GetBackLicence(GetBackLicenceArgs args)
        {
            using (_0217SoapClient proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // No handshake and no result: the request carries AccessMode.App and DeviceID as
                // read from the property, and nothing from the answer is returned.
                proxy.GetBackLicence(new GetBackLicenceResponseArgs()
                {
                    Capcha = args.CapChaValue,
                    CapchaID = args.CapChaID,
                    Culture = args.CultureID,
                    Email = args.Email,
                    AccessMode = AccessMode.App,
                    DeviceID = DeviceID,
                });
            }
        }

        /// <summary>
        /// Gets the permission and the limits of a licence.
        /// </summary>
        /// <returns></returns>
        public static LicenceAutorisation GetLicenceAutorisation(GetLicenceAutorisationArgs args)
        {
            // The defaults of no permission and zero limits are what the caller receives when the
            // handshake yields no key.
            var licenceAutorisation = new LicenceAutorisation();

            licenceAutorisation.Permission = SerialTypePermission.None;
            licenceAutorisation.MaxFileSize = 0;
            licenceAutorisation.MaxMinMsgRetention = 0;

            using (_0217SoapClient proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                if (hand == null || hand.Key == null)
                    return licenceAutorisation;

                var user = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiUser.ToByteArray());
                var grantan = proxy.GetRequestToken(new GetRequestTokenArgs()
                {
                    Serial = args.Serial,
                    DeviceID = string.IsNullOrEmpty(DeviceID) ? null : HandShakeHelper.EncryptStringToB64(hand, DeviceID),
                    CryptedHandShakeID = hand.CryptedHandShakeID,
                    Password = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiPassword.ToByteArray()),
                    User = user
                });

                // The permission answer is copied without a status check, and its MaximumRetention
                // feeds MaxMinMsgRetention.
                var permission = proxy.GetPermission(new GetPermissionArgs()
                {
                    AccessKey = grantan.GranttAccessKey,
                    CryptedHandShakeID = hand.CryptedHandShakeID,
                    Serial = args.Serial,
                    User = user
                });

                licenceAutorisation.Permission = permission.Permission;
                licenceAutorisation.MaxFileSize = permission.MaximumFileSize;
                licenceAutorisation.MaxMinMsgRetention = permission.MaximumRetention;
            }

            return licenceAutorisation;
        }

        /// <summary>
        /// Load a licence from file
        /// </summary>
        /// <param name="email">Email the licence belongs to</param>
        /// <param name="licencePath">Filepath to read</param>
        /// <returns></returns>
        public static Licence LoadLicenceFromFile(string email, string licencePath)
        {
            // A missing file returns null before any hashing or decryption.
            if (!File.Exists(licencePath))
                return null;

            try
            {
                var hash = CryptoHelper.GetMD5HashOfString(email);
                var licenceStored = SerializationHelper.DeserializeFromJson<LicencesStored>(File.ReadAllText(licencePath));

                if (licenceStored != null)
                {
                    // Entries are located by the MD5 hash string of the email, compared
                    // case-insensitively through ToLower.
                    var licence = licenceStored.Licences.Find(item => item.EmailHash.ToLower() == hash.ToLower());

                    if (licence != null)
                    {
                        // The AES key and IV are both derived from the email alone. The key is
                        // half the SHA-512 bytes, via GetKeyFromSHA512, and the IV is the MD5
                        // bytes.
                        var key = GetKeyFromSHA512(CryptoHelper.GetSHA512Bytes(email));
                        var vector = CryptoHelper.GetMD5Bytes(email);
                        var json = CryptoHelper.DecryptStringFromBase64(licence.CryptedLicence, key, vector);
                        return SerializationHelper.DeserializeFromJson<Licence>(json);
                    }
                }

            }
            catch
            {
                // ignored
            }

            // Reached when no entry matches, and after any swallowed read, JSON or decryption
            // error, including a null Licences list.
            return null;
        }

        /// <summary>
        /// Keeps the even-indexed bytes, so a 64-byte SHA-512 hash yields bytes 0, 2, ..., 62 as a
        /// 32-byte key. A longer input overflows key and throws, while a shorter one leaves
        /// trailing zeros.
        /// </summary>
        private static byte[] GetKeyFromSHA512(byte[] hash)
        {
            var key = new byte[32];
            var j = 0;
            for (int i = 0; i < hash.Length; i++)
            {
                if (i % 2 == 0)
                {
                    key[j] = hash[i];
                    j++;
                }
            }
            return key;
        }
    }
}
