/*
 * Wraps calls to a SOAP service reached through _0217SoapClient for restore requests,
 * resend-signature manifests, messaging, notification logging and version checks. Most public
 * methods follow one order. They build a handshake key from the args and stop early if it or its
 * Key is null. They then open the endpoint in a using block, require ApiUser, ApiPassword and
 * Serial to be non-empty, and encrypt the user and password with the handshake key. Next they
 * fetch an access token with GetRequestToken, and only then make the specific call with that token
 * and the same encrypted user. Outgoing payloads are serialized to JSON and encrypted with the
 * handshake key, and replies are decrypted the same way. Some inner items are further opened with
 * the caller's RSA private key and a per-item key and IV.
 */
namespace ZenvaTor.Helpers
{
    using ZenvaTor.CallBack.Models;
    using ZenvaTor.Models.Answer;
    using ZenvaTor.Models.Args;
    using ZenvaTor.Models.Entity;
    using ZenvaTor.Models.Enum;
    using ZenvaTor.Models.JSON;
    using ZenvaTor.Models.Messenging;
    using ZenvaTor.Models.Transport;
    using ZenvaTor.JalvaVex;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// Holds no fields of its own. Each method builds its own handshake key and endpoint, so the
    /// server answers are the only state carried from one step to the next inside a call.
    /// </summary>
    public static class MessengingHelper
    {
        /// <summary>
        /// Returns BadRequest unless the handshake succeeds and all three credential Guids are set.
        /// In that case the status and data come from the SESARRestore reply, and nothing in the
        /// reply is decrypted here.
        /// </summary>
        public static CreateRestoreRequestAnswer CreateRestoreRequest(CreateRestoreRequestArgs args)
        {
            CreateRestoreRequestAnswer answer = new CreateRestoreRequestAnswer();
            // This default is what the caller sees when the handshake fails or a credential is
            // empty. Only a completed SESARRestore call overwrites it.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            // The same handshake key encrypts every sensitive field below, and its
            // CryptedHandShakeID goes with both server calls made in this method.
            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            // A missing key or a key without Key ends the call before any endpoint is opened, so
            // the BadRequest default is returned.
            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            // The endpoint is disposed when the block ends, including when the credential check
            // fails and nothing is sent.
            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // All three Guids must differ from Guid.Empty. If any one is empty, both server
                // calls are skipped and the answer stays BadRequest.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    // Encrypted once from the 16 bytes of the ApiUser Guid and reused as User in
                    // both the token request and the restore call.
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    // DeviceID is encrypted only when LicenceHelper.DeviceID has text; otherwise
                    // it is sent as null. The GranttAccessKey from this reply authorises the next
                    // call.
                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // TrackingIDList is serialized to JSON as a whole and encrypted as one string,
                    // not item by item.
                    SESARRestoreAnswer messenging = endPoint.SESARRestore(new SESARRestoreArgs
                    {
                        AccessKey = granttKey.GranttAccessKey,
                        Serial = args.Serial,
                        User = crUser,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedTrackingIDList = HandShakeHelper.EncryptStringToB64(handShakeKey, SerializationHelper.SerializeToJson(args.TrackingIDList))
                    });

                    // The server's status replaces the BadRequest default, whatever that status
                    // is.
                    answer.Status = messenging.Status;
                    answer.Data = messenging.Data;
                }
            }

            return answer;
        }

        /// <summary>
        /// Fetches pending restore requests and opens them in two layers. The outer list is
        /// decrypted with the handshake key. Each entry's own key and IV are then recovered with
        /// the caller's private key and used to decrypt that entry's request list.
        /// </summary>
        public static GetRestoreRequestAnswer GetRestoreRequest(GetRestoreRequestArgs args)
        {
            GetRestoreRequestAnswer answer = new GetRestoreRequestAnswer();
            // Stays BadRequest when the handshake fails or a credential Guid is empty;
            // MessengingRequests is then not assigned here.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            // Gives the key for the outer layer of the reply; the inner layer uses per-restore
            // keys instead.
            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            // Returns before any server call when the handshake cannot produce a usable key.
            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // An empty credential skips the whole exchange, so the BadRequest default is
                // returned.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    // Same token request as the other methods; its access key is the only value
                    // from this reply used afterwards.
                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // The public key is derived from XmlPrivateCOMKey and hashed with SHA-512.
                    // Only this hash, encrypted, is sent, and the private key itself stays in this
                    // method.
                    string hashKey = CryptoHelper.GetSHA512HashOfString(CryptoHelper.GetPublicKeyFromPrivateKey(args.XmlPrivateCOMKey));

                    // The reply carries the status and an encrypted restore list, which is read
                    // only when the status is 200.
                    GetSESARRestoreAnswer messenging = endPoint.GetSESARRestore(new GetSESARRestoreArgs
                    {
                        AccessKey = granttKey.GranttAccessKey,
                        Serial = args.Serial,
                        User = crUser,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedHashKey = HandShakeHelper.EncryptStringToB64(handShakeKey, hashKey)
                    });

                    // The list is read only from a success answer; any other answer gives an
                    // empty list with the server's status and data.
                    List<MessengingRestore> deserializedRestoreList = messenging.Status == 200 ? SerializationHelper.DeserializeFromJson<List<MessengingRestore>>(HandShakeHelper.DecryptStringFromBase64(handShakeKey, messenging.CryptedRestoreList)) : new List<MessengingRestore>();

                    // Set before the loop so that, once credentials pass, callers get an empty
                    // list rather than null even when the server returns nothing.
                    answer.MessengingRequests = new List<MessengingRequest>();

                    // An empty list skips the loop and leaves MessengingRequests empty.
                    if (deserializedRestoreList.Count > 0)
                    {
                        // Each restore carries its own encrypted key material, so keys are
                        // recovered per entry and not shared across entries.
                        foreach (MessengingRestore restore in deserializedRestoreList)
                        {
                            // CryptedAESKey is Base64. Its bytes are RSA-decrypted with
                            // XmlPrivateCOMKey into JSON, which deserializes to a Keys object
                            // holding the Key and IV for this entry.
                            Keys keys = SerializationHelper.DeserializeFromJson<Keys>(CryptoHelper.DecryptRSAContentToString(args.XmlPrivateCOMKey, Convert.FromBase64String(restore.CryptedAESKey), true));
                            // The entry's request list is decrypted with that entry's Key and IV,
                            // then deserialized. A wrong private key fails here or at the RSA
                            // step.
                            List<MessengingRequest> messengingRequest = SerializationHelper.DeserializeFromJson<List<MessengingRequest>>(CryptoHelper.DecryptStringFromBase64(restore.CryptedJSONSerializedMessengingRequestList, keys.Key, keys.IV));

                            // Each request is stamped with its parent restore's ID and date. For
                            // example, two restores with three requests each yield six items, and
                            // the three from each restore share that restore's RestoreRequestID
                            // and CreatedDate.
                            messengingRequest.ForEach(item =>
                            {
                                item.RestoreRequestID = restore.RestoreRequestID;
                                item.CreatedDate = restore.CreatedDate;
                            });

                            // The results are flattened into one list, in server order per
                            // restore.
                            answer.MessengingRequests.AddRange(messengingRequest);
                        }
                    }

                    // Status and data are copied even when the status is not 200, next to the
                    // empty list.
                    answer.Status = messenging.Status;
                    answer.Data = messenging.Data;
                }
            }

            return answer;
        }

        /// <summary>
        /// Sends a status change for one restore request together with a list of tracking ID
        /// statuses. The reply's status and data are passed through without decrypting anything.
        /// </summary>
        public static UpdateRestoreRequestStatusAnswer UpdateRestoreRequestStatus(UpdateRestoreRequestStatusArgs args)
        {
            UpdateRestoreRequestStatusAnswer answer = new UpdateRestoreRequestStatusAnswer();
            // Remains BadRequest on a failed handshake or an empty credential Guid.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            // The handshake key encrypts the user, password, hash, list, status and restore ID
            // below.
            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Skips both server calls when any credential Guid is empty.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // Same SHA-512 hash of the derived public key as in GetRestoreRequest, so the
                    // server gets the same identifier for the same private key.
                    string hashKey = CryptoHelper.GetSHA512HashOfString(CryptoHelper.GetPublicKeyFromPrivateKey(args.XmlPrivateCOMKey));

                    // The whole RestoreRequestTrackingIDStatusList is serialized to JSON and
                    // encrypted as one string.
                    string cryptedRestoreRequestTrackingIDStatusList = HandShakeHelper.EncryptStringToB64(handShakeKey, SerializationHelper.SerializeToJson(args.RestoreRequestTrackingIDStatusList));
                    // The status sent is always the constant 3, encrypted as its text, and is not
                    // taken from args.
                    string cryptedStatus = HandShakeHelper.EncryptStringToB64(handShakeKey, 3.ToString());
                    // RestoreRequestID is converted with ToString before encryption, so the server
                    // receives its text form.
                    string cryptedRequestRestoreID = HandShakeHelper.EncryptStringToB64(handShakeKey, args.RestoreRequestID.ToString());

                    ChangeSESARRestoreRequestStatusAnswer restored = endPoint.ChangeSESARRestoreRequestStatus(new ChangeSESARRestoreRequestStatusArgs
                    {
                        AccessKey = granttKey.GranttAccessKey,
                        Serial = args.Serial,
                        User = crUser,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedHashKey = HandShakeHelper.EncryptStringToB64(handShakeKey, hashKey),
                        CryptedRequestRestoreTrackingIDList = cryptedRestoreRequestTrackingIDStatusList,
                        CryptedStatus = cryptedStatus,
                        CryptedRequestRestoreID = cryptedRequestRestoreID
                    });

                    // The server's status replaces the default whether or not the change
                    // succeeded.
                    answer.Status = restored.Status;
                    answer.Data = restored.Data;
                }
            }

            return answer;
        }

        /// <summary>
        /// Fetches resend-signature manifests. The outer list is decrypted with the handshake key,
        /// and each container's manifest is decrypted with its own key and IV, recovered with the
        /// caller's RSA private key.
        /// </summary>
        public static GetResendSignatureRequestAnswer GetResendSignatureRequest(GetSESARResendSignatureRequestArgs args)
        {
            GetResendSignatureRequestAnswer answer = new GetResendSignatureRequestAnswer();
            // Kept when the handshake fails or a credential Guid is empty.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Any empty credential Guid skips the token and manifest calls.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // Identifies the caller's key pair by a SHA-512 hash of the public key derived
                    // from XmlPrivateCOMKey.
                    string hashKey = CryptoHelper.GetSHA512HashOfString(CryptoHelper.GetPublicKeyFromPrivateKey(args.XmlPrivateCOMKey));

                    GetSESARResendSignatureAnswer resendSignature = endPoint.GetSESARResendSignature(new GetSESARResendSignatureArgs
                    {
                        AccessKey = granttKey.GranttAccessKey,
                        Serial = args.Serial,
                        User = crUser,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedHashKey = HandShakeHelper.EncryptStringToB64(handShakeKey, hashKey)
                    });

                    // The list is created and filled only on status 200. On any other status
                    // ResendSignatureManifestRequests is not assigned by this method.
                    if (resendSignature.Status == 200)
                    {
                        // The outer layer is decrypted with the handshake key and yields
                        // containers that are still encrypted individually.
                        List<CryptedResendSignManifestContainer> deserializedResendSignatureList = SerializationHelper.DeserializeFromJson<List<CryptedResendSignManifestContainer>>(HandShakeHelper.DecryptStringFromBase64(handShakeKey, resendSignature.CryptedResendSignManifestList));

                        answer.ResendSignatureManifestRequests = new List<ResendSignatureManifestRequest>();

                        if (deserializedResendSignatureList.Count > 0)
                        {
                            // Each container yields exactly one manifest, unlike the restore list,
                            // where each entry yields a list of requests.
                            foreach (CryptedResendSignManifestContainer resendSignaturePoolItem in deserializedResendSignatureList)
                            {
                                // The Base64 CryptedAESManifestKey is RSA-decrypted with the
                                // private key into the JSON Keys holding this container's Key and
                                // IV.
                                Keys keys = SerializationHelper.DeserializeFromJson<Keys>(CryptoHelper.DecryptRSAContentToString(args.XmlPrivateCOMKey, Convert.FromBase64String(resendSignaturePoolItem.CryptedAESManifestKey), true));
                                // The manifest JSON is decrypted with this container's own Key and
                                // IV, then deserialized.
                                ResendSignatureManifestRequest resendSignatureItem = SerializationHelper.DeserializeFromJson<ResendSignatureManifestRequest>(CryptoHelper.DecryptStringFromBase64(resendSignaturePoolItem.CryptedResendSignatureManifest, keys.Key, keys.IV));
                                answer.ResendSignatureManifestRequests.Add(resendSignatureItem);
                            }
                        }
                    }
                    // Status and data are copied for every reply, success or not.
                    answer.Status = resendSignature.Status;
                    answer.Data = resendSignature.Data;
                }
            }

            return answer;
        }

        /// <summary>
        /// Reports one resend-signature manifest back to the server. The manifest is serialized to
        /// JSON and encrypted with the handshake key alongside the key-pair hash.
        /// </summary>
        public static SetResendSignatureAsExecutedRequestAnswer SetResendSignatureAsExecutedRequest(SetResendSignatureAsExecutedRequestArgs args)
        {
            SetResendSignatureAsExecutedRequestAnswer answer = new SetResendSignatureAsExecutedRequestAnswer();
            // Stays BadRequest when the handshake or the credential check fails.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Without all three credential Guids, no call is made and the default is returned.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // The same derived-public-key hash as in the other manifest and restore
                    // methods.
                    string hashKey = CryptoHelper.GetSHA512HashOfString(CryptoHelper.GetPublicKeyFromPrivateKey(args.XmlPrivateCOMKey));

                    SetResendSignatureAsExecutedAnswer resendSignature = endPoint.SetResendSignatureAsExecuted(new SetResendSignatureAsExecutedArgs
                    {
                        AccessKey = granttKey.GranttAccessKey,
                        Serial = args.Serial,
                        User = crUser,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedHashKey = HandShakeHelper.EncryptStringToB64(handShakeKey, hashKey),
                        CryptedResendSignatureManifest = HandShakeHelper.EncryptStringToB64(handShakeKey, SerializationHelper.SerializeToJson(args.ResendSignatureManifest))
                    });

                    // The reply is passed through as status and data only.
                    answer.Status = resendSignature.Status;
                    answer.Data = resendSignature.Data;
                }
            }

            return answer;
        }

        /// <summary>
        /// Unlike the other methods, builds no handshake key, checks no credentials and requests no
        /// token. InstanceHash and RequestId are sent as given, and PubComKey is serialized to
        /// JSON.
        /// </summary>
        public static CompleteNewSESARConfigRequestConfirmedAnswer CompleteNewSESARConfigRequestConfirmed(CompleteNewSESARConfigRequestConfirmedArgs args)
        {
            CompleteNewSESARConfigRequestConfirmedAnswer answer = new CompleteNewSESARConfigRequestConfirmedAnswer();
            // Overwritten by the server status as soon as the call returns.
            StatusHelper.SetStatus(HttpStatusCode.BadRequest, answer);

            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                CompleteNewSESARConfigConfirmedArgs config = new CompleteNewSESARConfigConfirmedArgs
                {
                    InstanceHash = args.InstanceHash,
                    RequestId = args.RequestId,
                    PubKey = SerializationHelper.SerializeToJson(args.PubComKey)
                };

                // Called directly with plain arguments; no field of this request is encrypted
                // here.
                CompleteNewSESARConfigConfirmedAnswer sesar = endPoint.CompleteNewSESARConfigConfirmed(config);

                // Unlike the other methods, the server status goes through StatusHelper.SetStatus
                // instead of being assigned directly, and the server's Data is not copied.
                StatusHelper.SetStatus(sesar.Status, answer);

                // The keys, the SESARData and the encryption flag are copied as received, without
                // any decryption in this method.
                answer.aesKeys = sesar.Key;
                answer.SESARData = sesar.SESARData;
                answer.IsAESEncryptionEnable = sesar.IsAESEncryptionEnable;
            }

            return answer;
        }

        /// <summary>
        /// Returns null unless the server answers 200 with a com public key. It returns null on a
        /// failed handshake, a null reply, any other status or a missing CryptedBase64ComPublicKey.
        /// </summary>
        public static GetBusinessMessenginKeysAnswer GetBusinessMessenginKeys(GetBusinessMessenginKeysArgs args)
        {
            // Null rather than a failure status, so callers must check for null instead of reading
            // Status.
            GetBusinessMessenginKeysAnswer answer = null;

            // A failed handshake returns the null answer before the endpoint is opened.
            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Unlike the restore methods, empty credentials raise an exception here instead of
                // returning a default answer.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // Asks for the business messaging public keys, authorised by the access key
                    // from the token call.
                    GetBusinessMessengingKeysAnswer messengingKeys = endPoint.GetBusinessMessengingKeys(
                        new GetBusinessMessengingKeysArgs
                        {
                            AccessKey = granttKey.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = crUser
                        });

                    // All three conditions must hold before an answer object exists at all.
                    if (messengingKeys != null && messengingKeys.Status == 200 && messengingKeys.CryptedBase64ComPublicKey != null)
                    {
                        answer = new GetBusinessMessenginKeysAnswer();
                        // The value is first decrypted with the handshake key, giving a Base64
                        // string, which is then decoded into the XML public key text.
                        answer.XmlPublicMessengingComKey = SerializationHelper.DeserializeStringFromBase64(HandShakeHelper.DecryptStringFromBase64(handShakeKey, messengingKeys.CryptedBase64ComPublicKey));
                        // The file key is optional. When its encrypted form is null or empty,
                        // XmlPublicMessengingFileKey is left unset and the com key alone is
                        // returned.
                        if (!string.IsNullOrEmpty(messengingKeys.CryptedBase64FilePublicKey))
                            answer.XmlPublicMessengingFileKey = SerializationHelper.DeserializeStringFromBase64(HandShakeHelper.DecryptStringFromBase64(handShakeKey, messengingKeys.CryptedBase64FilePublicKey));
                    }
                }
                else
                    throw new Exception("Invalid user, api or password. Someone is empty");
            }

            return answer;
        }

        /// <summary>
        /// Builds an encrypted callback manifest for uploaded files and sends it under an existing
        /// MessengingID. It returns true only on status 200. Any other status is logged and any
        /// exception is caught and logged, both giving false, so this method never throws.
        /// </summary>
        internal static bool ConfirmMessenging(SDKConfirmMessengingArgs args)
        {
            try
            {
                // No handshake key or token is used here. Confidentiality comes from the fresh key
                // and the recipient's RSA public key.
                using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    // A new random 32-byte key and 16-byte IV are made for every call, so each
                    // confirmation uses its own key material.
                    byte[] key = CryptoHelper.GenerateSecureRandomByteArray(32);
                    byte[] iv = CryptoHelper.GenerateSecureRandomByteArray(16);
                    // Key and IV are stored as Base64 strings inside a JSON Keys object, the same
                    // shape the restore and manifest readers deserialize.
                    string kiv = SerializationHelper.SerializeToJson(new Keys() { Base64Key = Convert.ToBase64String(key), Base64IV = Convert.ToBase64String(iv) });
                    // Base64XmlPublicMessengingComKey is decoded to XML key text, and the Keys
                    // JSON is RSA-encrypted with it. Only the holder of the matching private key
                    // can recover the key and IV.
                    string cryptedAESKeyWithPublicKeyComMessenging = Convert.ToBase64String(CryptoHelper.EncryptRSAContent(SerializationHelper.DeserializeStringFromBase64(args.Base64XmlPublicMessengingComKey), kiv));

                    List<FileLocation> locations = new List<FileLocation>();

                    #region Generate sesar manifest and callback

                    // Each uploaded file becomes one location with the path "\\", its SHA512 and
                    // its RealFileName. For example, two files give two locations in upload order.
                    foreach (UploadFiles file in args.Files)
                    {
                        locations.Add(new FileLocation
                        {
                            AbsolutePath = "\\",
                            FileHash = file.SHA512,
                            FileName = file.RealFileName
                        });
                    }

                    SesarManifest sesarManifest = new SesarManifest();
                    sesarManifest.FilesLocation = locations;
                    // Recipients are copied from args as they are, with no check here.
                    sesarManifest.Recipients = args.Recipients;

                    CallBackCryptedObject sdkManifest = new CallBackCryptedObject();

                    CallBackObject callBack = new CallBackObject();
                    // The manifest JSON is stored as a string inside the callback, so it is
                    // serialized twice overall: once here and again with the callback.
                    callBack.CallBackParameters = SerializationHelper.SerializeToJson(sesarManifest);
                    callBack.JalvaVexURL = args.URL;
                    callBack.Password = args.Password;

                    // Only the callback, which holds the URL, password and manifest, is encrypted
                    // with the fresh key and IV. HashKey stays outside in clear form next to it.
                    sdkManifest.CallBackObject = Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(SerializationHelper.SerializeToJson(callBack), key, iv));
                    sdkManifest.HashKey = args.HashKey;

                    #endregion

                    // The RSA-wrapped key and the JSON of the crypted callback object travel
                    // together in one SEMessenging.
                    CreateMessengingAnswer answer = endPoint.ConfirmMessenging(new ConfirmMessengingArgs
                    {
                        Messenging = new SEMessenging
                        {
                            CryptedAESKeyWithPublicKeyComMessenging = cryptedAESKeyWithPublicKeyComMessenging, 
                            Message = SerializationHelper.SerializeToJson(sdkManifest)
                        },
                        MessengingID = args.MessengingID
                    });

                    // Only status 200 counts as success.
                    if (answer.Status == 200) 
                        return true;

                     // A non-200 reply is logged with its status and data, and the method falls
                     // through to return false.
                     ExceptionHelper.Log(string.Format("Messenging error : {0}, {1}", answer.Status, answer.Data));
                }
            }
            catch (Exception ex)
            {
                // Failures such as a bad public key, null Files or a transport error end here as a
                // logged false.
                ExceptionHelper.Log("Confirm messenging error", ex);
            }

            return false;
        }

        /// <summary>
        /// Creates a messaging entry by serializing args.Messenging to JSON and encrypting it with
        /// the handshake key. It returns the server's answer object itself, or null when the
        /// handshake fails.
        /// </summary>
        public static CreateMessengingAnswer CreateMessenging(Models.Args.CreateMessengingArgs args)
        {
            CreateMessengingAnswer answer = null;

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            // A failed handshake returns null, not a failure status.
            if (handShakeKey == null || handShakeKey.Key == null)
                return answer;


            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Empty credentials throw instead of returning, as in GetBusinessMessenginKeys.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // The whole Messenging object is serialized and encrypted as one string.
                    string crseMessenging = HandShakeHelper.EncryptStringToB64(handShakeKey, SerializationHelper.SerializeToJson(args.Messenging));

                    // The reply is returned unchanged; no field of it is decrypted in this method.
                    answer = endPoint.CreateMessenging(
                        new JalvaVex.CreateMessengingArgs
                        {
                            AccessKey = granttKey.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = crUser,
                            crypteSEMessenging = crseMessenging
                        });
                }
                else
                    throw new Exception("Invalid user, api or password. Someone is empty");
            }

            return answer;
        }

        /// <summary>
        /// Reads messages stored under a hash key. Unlike the BadRequest methods, each early exit
        /// leaves status 500 with its own message in Data, so callers can tell the failures apart.
        /// </summary>
        public static GetMessengingResponse GetMessenging(Models.Args.GetMessengingArgs args)
        {
            GetMessengingResponse answer = new GetMessengingResponse();
            
            // Stays in place when the handshake fails, HashKey is missing, credentials are empty
            // or the server reply is null. Only Data changes in the first three cases.
            answer.Status = 500;
            answer.Data = "Call failed";

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
            {
                answer.Data = "Handshake failed";
                return answer;
            }

            // Checked after the handshake but before the endpoint is opened, so a missing HashKey
            // costs one handshake and no further call.
            if (string.IsNullOrEmpty(args.HashKey))
            {
                answer.Data = "No hashkey";
                return answer;
            }

            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Empty credentials give status 500 with a message in Data, with no exception.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // The caller's HashKey is sent encrypted with the handshake key, selecting
                    // which messages the server returns.
                    string crHash = HandShakeHelper.EncryptStringToB64(handShakeKey, args.HashKey);

                    GetMessengingAnswer messenging = endPoint.GetMessenging(
                        new JalvaVex.GetMessengingArgs
                        {
                            AccessKey = granttKey.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = crUser,
                            CryptedHashKey = crHash
                        });

                    // Messages are decrypted and deserialized only on 200. Any other status leaves
                    // Messengings unassigned.
                    if (messenging != null && messenging.Status == 200)
                    {
                        answer.Messengings = SerializationHelper.DeserializeFromJson<List<SEMessenging>>(HandShakeHelper.DecryptStringFromBase64(handShakeKey, messenging.CryptedMessages));
                    }

                    // A null reply keeps 500 "Call failed"; any reply overwrites both status and
                    // data.
                    if (messenging != null)
                    {
                        answer.Status = messenging.Status;
                        answer.Data = messenging.Data;
                    }
                }
                else
                    answer.Data = "Invalid user, api or password. Someone is empty";
            }

            return answer;
        }

        /// <summary>
        /// Fetches notification settings. On status 200 it decrypts the contact list and the
        /// parameters into a NotificationBags, each part only when the server sent it.
        /// </summary>
        public static InitSesarResponse InitializeSesar(InitSesarArgs args)
        {
            InitSesarResponse answer = new InitSesarResponse();

            answer.Status = 500;
            // Kept when the token or initialize call returns null.
            answer.Data = "Call failed";

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            // A failed handshake keeps status 500 and sets a specific message.
            if (handShakeKey == null || handShakeKey.Key == null)
            {
                answer.Data = "Handshake failed";
                return answer;
            }

            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Empty credentials leave status 500 with a message and no exception.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });


                    InitializeSesarAnswer sesarInitialization = endPoint.InitializeSesar(
                        new InitializeSesarArgs
                        {
                            AccessKey = granttKey.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = crUser
                        });

                    // The bags object is created only on 200, so on any other status
                    // ExceptionNotificationBags is not assigned.
                    if (sesarInitialization != null && sesarInitialization.Status == 200)
                    {
                        NotificationBags bags = new NotificationBags();

                        // An empty or missing contacts string leaves Contacts unset in the bags.
                        if (!string.IsNullOrEmpty(sesarInitialization.CryptedNotificationContacts))
                            bags.Contacts = SerializationHelper.DeserializeFromJson<List<ExceptionNotificationContact>>(HandShakeHelper.DecryptStringFromBase64(handShakeKey, sesarInitialization.CryptedNotificationContacts));

                        // An empty or missing parameter string leaves Parameters unset.
                        // LogMessengingRequests reads Parameters, so such bags cannot be passed to
                        // it.
                        if (!string.IsNullOrEmpty(sesarInitialization.CryptedNotificationParameter))
                            bags.Parameters = SerializationHelper.DeserializeFromJson<NotificationParameters>(HandShakeHelper.DecryptStringFromBase64(handShakeKey, sesarInitialization.CryptedNotificationParameter));

                        answer.ExceptionNotificationBags = bags;
                    }

                    // Status and data are copied for any non-null reply.
                    if (sesarInitialization != null)
                    {
                        answer.Status = sesarInitialization.Status;
                        answer.Data = sesarInitialization.Data;
                    }
                }
                else
                    answer.Data = "Invalid user, api or password. Someone is empty";
            }

            return answer;
        }

        /// <summary>
        /// Sends one message to the notification service under the record ID taken from bags.
        /// notifyContacts decides whether the server is asked to notify, and it defaults to false.
        /// </summary>
        public static Answer LogMessengingRequests(string message, MessengingLogRequestType messageType, NotificationBags bags, BaseAPIArgs args, bool notifyContacts = false)
        {
            Answer answer = new Answer();

            // Returned unchanged if the token or notification call returns null.
            answer.Status = 500;
            answer.Data = "Call failed";

            HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            if (handShakeKey == null || handShakeKey.Key == null)
            {
                answer.Data = "Handshake failed";
                return answer;
            }
       
            using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Empty credentials leave 500 with a message, as in GetMessenging.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = crUser
                    });

                    // The message text is encrypted with the handshake key before sending.
                    string crMessage = HandShakeHelper.EncryptStringToB64(handShakeKey, message);
                    // bags and bags.Parameters must be non-null, because the record ID Guid's 16
                    // bytes are read and encrypted here.
                    string crRecordID = HandShakeHelper.EncryptBinaryToB64(handShakeKey, bags.Parameters.NotificationRecordID.ToByteArray());

                    // MessageType and SendNotification are sent unencrypted, next to the encrypted
                    // message and record ID.
                    SesarNotificationAnswer exNotification = endPoint.SesarNotification( 
                        new SesarNotificationArgs
                        {
                            AccessKey = granttKey.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = crUser,
                            CryptedException = crMessage,
                            CryptedNotificationRecordID = crRecordID,
                            MessageType = messageType,
                            SendNotification = notifyContacts
                        });

                    // A null reply keeps the 500 default.
                    if (exNotification != null)
                    {
                        answer.Status = exNotification.Status;
                        answer.Data = exNotification.Data;
                    }
                }
                else
                    answer.Data = "Invalid user, api or password. Someone is empty";
            }

            return answer;
        }

        /// <summary>
        /// Reports the current version and optional timings and reads back version information. It
        /// is the only method whose whole body is inside a try. Any exception puts its message in
        /// Data and keeps status 500.
        /// </summary>
        public static GetSESARVersionResponse GetSESARLatestVersion(GetSESARLatestVersionArgs args)
        {
            GetSESARVersionResponse answer = new GetSESARVersionResponse();

            answer.Status = 500;
            answer.Data = "Call failed";

            // Covers the handshake, the endpoint and both server calls, so no exception from them
            // reaches the caller.
            try
            {
                HandShake handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                // A failed handshake returns 500 with a specific message.
                if (handShakeKey == null || handShakeKey.Key == null)
                {
                    answer.Data = "Handshake failed";
                    return answer;
                }

                using (_0217SoapClient endPoint = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    // With an empty credential the method returns 500 "Call failed" without a
                    // specific message, unlike GetMessenging and InitializeSesar.
                    if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                    {
                        string crUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                        GranttKeyAnswer granttKey = endPoint.GetRequestToken(new GetRequestTokenArgs
                        {
                            Serial = args.Serial,
                            DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                            User = crUser
                        });

                        // HashKey and version are each encrypted on their own with the handshake
                        // key.
                        string crHash = HandShakeHelper.EncryptStringToB64(handShakeKey, args.HashKey);
                        string crSESARVersion = HandShakeHelper.EncryptStringToB64(handShakeKey, args.version);

                        // Stays null when Monitoring is null or has no keys, and is then sent as
                        // null.
                        string crSESARMonitoring = null;
                        // Only a non-empty dictionary is turned into a timing list.
                        if (args.Monitoring != null && args.Monitoring.Keys.Any())
                        {
                            // Each entry is reduced to its ElapsedMilliseconds. For example, two
                            // entries measured at 120 ms and 45 ms become two pairs, key with 120
                            // and key with 45, in key order.
                            List<KeyValuePair<SESARProcessExecution, long>> monitors = new List<KeyValuePair<SESARProcessExecution, long>>();
                            foreach (var key in args.Monitoring.Keys)
                                monitors.Add(new KeyValuePair<SESARProcessExecution, long>(key, args.Monitoring[key].ElapsedMilliseconds));

                            crSESARMonitoring = SerializationHelper.SerializeToJson(monitors);

                            // The JSON is encrypted only when serialization produced text;
                            // otherwise the unencrypted result is sent as is.
                            if (!string.IsNullOrEmpty(crSESARMonitoring))
                                crSESARMonitoring = HandShakeHelper.EncryptStringToB64(handShakeKey, crSESARMonitoring);
                        }
                        GetSESARVersionAnswer sesar = endPoint.GetSESARVersion(
                            new GetSESARArgs
                            {
                                AccessKey = granttKey.GranttAccessKey,
                                CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                                CryptedHashKey = crHash,
                                CryptedSESARVersion = crSESARVersion,
                                Serial = args.Serial,
                                User = crUser,
                                CryptedSESARMonitoring = crSESARMonitoring
                            });

                        // Status and data are copied for any reply, before the 200 check.
                        answer.Status = sesar.Status;
                        answer.Data = sesar.Data;

                        // Version fields and IsAutoUpdate are copied only on 200; otherwise they
                        // keep their defaults.
                        if (sesar.Status == 200)
                        {
                            answer.CurrentVersion = sesar.CurrentVersion;
                            answer.CurrentVersionID = sesar.CurrentVersionID;
                            answer.NewVersion = sesar.NewVersion;
                            answer.NewVersionID = sesar.NewVersionID;
                            answer.IsAutoUpdate = sesar.IsAutoUpdate;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Status stays at 500 here, so a 500 with an exception message marks a failure on
                // the client side.
                answer.Data = ex.Message;
            }

            return answer;
        }
    }
}
