using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Transport;
using System;
using System.IO;
using System.Security.Cryptography;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class StoreHelper
    {
        public static bool DeleteStoredItem(CleanupStoreItemArgs args)
        {
            _0217SoapClient cli;
            GranttKeyAnswer grantKey;
            // The handshake is created before the client, and every value sent in this method is
            // encrypted under it.
            HandShake handShake = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);
            using (cli = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // The encrypted user is computed once and reused for every call that follows.
                string cryptedApiUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());
                // We get a grantt key for later call, no need to re auth
                grantKey  = cli.GetRequestToken(new GetRequestTokenArgs()
                {
                    Serial = args.Serial,
                    DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID) : null,
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                    User = cryptedApiUser
                });

                Guid part1, refID;
                // With a salt, the same AlterGuid call used when storing is applied again to
                // recover the real ids. Any parse or alter failure is reported as an invalid salt.
                if (!string.IsNullOrEmpty(args.SaltPassword))
                    try
                    {
                        // Reverse the Salt algorithm
                        refID = CryptoHelper.AlterGuid(args.SaltPassword, new Guid(args.StoredItem.ReferenceID));
                        part1 = CryptoHelper.AlterGuid(args.SaltPassword, new Guid(args.StoredItem.Part1));
                    }
                    catch (Exception)
                    {
                        throw new Exception("Le salt fournis est invalide");
                    }
                else
                {
                    refID = new Guid(args.StoredItem.ReferenceID);
                    part1 = new Guid(args.StoredItem.Part1);
                }

                string cryptedRefId = HandShakeHelper.EncryptBinaryToB64(handShake, refID.ToByteArray());
                StoreCryptoKeyAnswer storedKeyAnswer = cli.GetStoreCryptoKey(new GetStoreCryptoKeyArgs()
                {
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Serial = args.Serial,
                    User = cryptedApiUser,
                    AccessKey = grantKey.GranttAccessKey,
                    CryptedReferenceID = cryptedRefId
                });
                // Any status other than 200 falls through and returns false; nothing is cleaned
                // up.
                if (storedKeyAnswer.Status == 200)
                {
                    // Deletion goes ahead only if the stored text actually decrypts with part1 and
                    // the returned part2. This proves the caller holds the matching item.
                    string decryptedText = DecryptStoredString(storedKeyAnswer, part1, args.StoredItem, handShake, out _, out _);
                    // We test that the part are good to send the request.
                    if (!string.IsNullOrEmpty(decryptedText))
                    {

                        Guid part2 = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storedKeyAnswer.CryptedPart2Key)));
                        byte[] iv = HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storedKeyAnswer.CryptedIv));

                        // Part2 and the IV are decrypted and then re-encrypted under the
                        // handshake, so the service receives back exactly what it sent.
                        string cryptedPart2 = HandShakeHelper.EncryptBinaryToB64(handShake, part2.ToByteArray());
                        string cryptedIv = HandShakeHelper.EncryptBinaryToB64(handShake, iv);

                        // We get a grantt key for later call, no need to re auth
                        grantKey = cli.GetRequestToken(new GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID) : null,
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                            User = cryptedApiUser
                        });



                        CleanupKeyAnswer cleanupAnswer = cli.CleanupKey(new CleanupKeyArgs()
                        {
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = cryptedApiUser,
                            AccessKey = grantKey.GranttAccessKey,
                            CryptedReferenceID = cryptedRefId,
                            CryptedIV = cryptedIv,
                            CryptedPart2 = cryptedPart2
                        });

                        if (cleanupAnswer.Status == 200)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Calls the ZenvaTor and asks it to encrypt a text and store her key, 
        /// The key is locked behind a strong password of an part of a reference ID unknown of anybody.
        /// Part of the password are given by the sdk, by the second part is the reference id of the item
        /// stored in database.
        /// Without the stored object or the password, no body as moyen to decrypt the original message. 
        /// </summary>
        public static StoreItem StoreText(StoreTextArgs args)
        {
            // Each call builds its own handshake and client, so no state carries over between
            // calls.
            HandShake handShake = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);
            StoreItem response = new StoreItem();

            using(_0217SoapClient cli = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Some basic reencryption. This double encryption servers the propose to authentify the client
                //  without sending again the password (a little extra layer of protection).
                string cryptedApiUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());

                // We get a grantt key for later call, no need to re auth
                GranttKeyAnswer grantKey = cli.GetRequestToken(new GetRequestTokenArgs()
                {
                    Serial = args.Serial,
                    DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID) : null,
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                    User = cryptedApiUser
                });


                // Without an existing item the service creates a new key. With one, the existing
                // key is fetched so the new text shares its reference id.
                StoreCryptoKeyAnswer storedKeyAnswer = null;

                // No error, contine with storing the key
                if (args.ExistingStoreItem != null)
                {
                    //Encrypt Reference ID, with the salt reversed when the item was saved with a password
                    Guid existingRefID = new Guid(args.ExistingStoreItem.ReferenceID);
                    string cryptedRefId = HandShakeHelper.EncryptBinaryToB64(handShake, (args.ExistingStoreItem.IsPassword && !string.IsNullOrEmpty(args.SaltPassword) ? CryptoHelper.AlterGuid(args.SaltPassword, existingRefID) : existingRefID).ToByteArray());

                    // Ask the SecureExchange API to renew the Secure exchange contexte and share the key
                    storedKeyAnswer = cli.GetStoreCryptoKey(new GetStoreCryptoKeyArgs()
                    {
                        CryptedHandShakeID = handShake.CryptedHandShakeID,
                        Serial = args.Serial,
                        User = cryptedApiUser,
                        AccessKey = grantKey.GranttAccessKey,
                        CryptedReferenceID = cryptedRefId
                    });
                }
                else
                {
                    // Ask the SecureExchange API to renew the Secure exchange context and share the key
                    storedKeyAnswer = cli.StoreCryptoKey(new StoreCryptoKeyArgs()
                    {
                        CryptedHandShakeID = handShake.CryptedHandShakeID,
                        Serial = args.Serial,
                        User = cryptedApiUser,
                        AccessKey = grantKey.GranttAccessKey
                    });
                }


                // On a non-200 status the returned StoreItem is empty and no files are touched.
                if (storedKeyAnswer.Status == 200)
                {
                    // We decrypt the Part2 of the crypting key and the IV with the handshake key, 
                    // who is only known by the SecureExchange API
                    Guid part2 = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storedKeyAnswer.CryptedPart2Key)));
                    Guid iv = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storedKeyAnswer.CryptedIv)));

                    // Create a new SecureExchange API URI and a new reference ID. Part1 can be transported on
                    // the same path or an other as the uri. Stay aware that the uri are not stored in our database
                    // as only the reference id is, so don't loose your uri(Part1).
                    Guid part1 = Guid.NewGuid();
                    Guid refID = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storedKeyAnswer.CryptedReferenceID)));
                    // The AES key is the 16 bytes of part1 followed by the 16 bytes of part2,
                    // giving 32 bytes. The IV is the 16 bytes of a Guid.
                    byte[] key = CryptoHelper.ConcatByteArray(part1.ToByteArray(), part2.ToByteArray());

                    if(args.FilesPath != null)
                        foreach (string s in args.FilesPath)
                        {
                            // Each file is overwritten in place with its ciphertext, and PKCS7
                            // padding makes it grow to the next multiple of 16 bytes.
                            var rawBytes = File.ReadAllBytes(s);
                            File.WriteAllBytes(s, CryptoHelper.EncryptBinary(rawBytes, key, iv.ToByteArray(), PaddingMode.PKCS7));
                        }

                    // Add the extra layer and encrypt the sensitive data
                    response.Base64CryptedString = Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(args.PlainText, key, iv.ToByteArray()));

                    // Fill the other is optional
                    response.IsPassword = !string.IsNullOrEmpty(args.SaltPassword);
                    // Part1 is created here and never sent to the service, so losing the returned
                    // Part1 makes the text unrecoverable.
                    if (!string.IsNullOrEmpty(args.SaltPassword))
                    {
                        // Apply a Salt/Pepper to the reference ID and part1 transport to protect if intercepted
                        // (Not protect you against the other server, because they generated it, but they will give you
                        // it back if asked and if not compromised).
                        response.Part1 = CryptoHelper.AlterGuid(args.SaltPassword, part1).ToString();
                        response.ReferenceID = CryptoHelper.AlterGuid(args.SaltPassword, refID).ToString();
                    }
                    else
                    {
                        response.Part1 = part1.ToString();
                        response.ReferenceID = refID.ToString();
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Decrypt a secure answer and get back a readable info;
        /// </summary>
        private static string DecryptStoredString(StoreCryptoKeyAnswer storeAnswer, Guid part1, StoreItem storedItem, HandShake handShake, out byte[] key, out byte[] iv)
        {
            // When decryption throws, the method returns null instead of rethrowing, and the out
            // values may be null or already set.
            key = null;
            iv = null;
            try
            {
                Guid part2 = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storeAnswer.CryptedPart2Key)));
                iv = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(storeAnswer.CryptedIv))).ToByteArray();
                key = CryptoHelper.ConcatByteArray(part1.ToByteArray(), part2.ToByteArray());

                // A wrong part1 or a tampered ciphertext normally ends in a padding error, which
                // becomes the null return.
                return CryptoHelper.DecryptStringFromBytes(Convert.FromBase64String(storedItem.Base64CryptedString), key, iv);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Call the ZenvaTor and asks to decrypt a text, return null if refused.
        /// </summary>
        public static DecryptedStoredText DecryptStoredText(DecryptStoredTextArgs args)
        {
            DecryptedStoredText result = null;

            HandShake handShake = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

            using(_0217SoapClient cli = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // Some basic reencryption. This double encryption servers the propose to authentify the client
                //  without sending again the password (a little extra layer of protection).
                string cryptedApiUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());
                // We get a grantt key for later call, no need to re auth
                GranttKeyAnswer grantKey = cli.GetRequestToken(new GetRequestTokenArgs()
                {
                    Serial = args.Serial,
                    DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID) : null,
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                    User = cryptedApiUser
                });
                // Check if the reference ID are encrypted. If yes, we need to decrypt them.
                Guid part1, refID;
                if (!string.IsNullOrEmpty(args.SaltPassword))
                    try
                    {
                        // Reverse the Salt algorithm
                        refID = CryptoHelper.AlterGuid(args.SaltPassword, new Guid(args.StoredItem.ReferenceID));
                        part1 = CryptoHelper.AlterGuid(args.SaltPassword, new Guid(args.StoredItem.Part1));
                    }
                    catch (Exception)
                    {
                        throw new Exception("Le salt fournis est invalide");
                    }
                else
                {
                    refID = new Guid(args.StoredItem.ReferenceID);
                    part1 = new Guid(args.StoredItem.Part1);
                }

                string cryptedRefId = HandShakeHelper.EncryptBinaryToB64(handShake, refID.ToByteArray());

                // We get the key against our party 
                StoreCryptoKeyAnswer storedKeyAnswer = cli.GetStoreCryptoKey(new GetStoreCryptoKeyArgs()
                {
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Serial = args.Serial,
                    User = cryptedApiUser,
                    AccessKey = grantKey.GranttAccessKey,
                    CryptedReferenceID = cryptedRefId
                });

                // Null is returned both when the service refuses and when local decryption fails.
                if (storedKeyAnswer.Status == 200)
                {
                    result = new DecryptedStoredText();
                    result.DecryptedText = DecryptStoredString(storedKeyAnswer, part1, args.StoredItem, handShake, out byte[] key, out byte[] iv);

                    if (result.DecryptedText == null)
                        result = null;
                    else
                    {
                        result.Key = key;
                        result.IV = iv;
                    }

                    // Files are left as they are when the text could not be decrypted.
                    if (result != null && args.FilesPath != null)
                        foreach (string s in args.FilesPath)
                        {
                            // Files are replaced in place by their decrypted content using the
                            // same key, IV and PKCS7 padding as StoreText.
                            var rawBytes = File.ReadAllBytes(s);
                            File.WriteAllBytes(s, CryptoHelper.DecryptBinaryFromBytes(rawBytes, key, iv, PaddingMode.PKCS7));
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// Deprecated
        /// </summary>
        [Obsolete("N'est plus supporté")]
        public static bool GetItemsFromSecure(ZenvaTor.Models.Args.GetItemsFromSecureArgs args)
        {
           // Always returns false and makes no service call.
           return false;

        }
    }
}
