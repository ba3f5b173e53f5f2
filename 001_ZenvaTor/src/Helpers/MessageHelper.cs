/*
 * Sends encrypted messages through a SOAP service, and reads them back from the links those
 * messages carry. The same class also handles deletes, traces, lifetime extension and reply
 * envelopes. Most public methods follow the same order: create a handshake, open a disposable SOAP
 * client, request a token with the encrypted API credentials, then send a request whose sensitive
 * fields are encrypted under that handshake. MultiRecipientMessage uploads files, builds an
 * optional signature manifest and encrypts each recipient before sending. It then passes each
 * per-recipient answer through ConvertWsMessageAnswer and TransformSECryptedMail, which split the
 * message key between URL parameters and a second endpoint. GetJalvaVexMessageFromLink turns such
 * a URL back into parameters, and GetMessage uses InitializeSEMSKeys and those parameters to
 * rebuild the key and decrypt the message. The only state shared between calls is the static
 * LicenceHelper.DeviceID, which is sent with every token request.
 */
using ZenvaTor;
using ZenvaTor.Models;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.JSON;
using ZenvaTor.Models.Messenging;
using ZenvaTor.Models.Transport;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Holds no fields of its own. Each call builds its own handshake and its own SOAP client
    /// inside a using block, so calls do not share connections or keys.
    /// </summary>
    public static class MessageHelper
    {
        /// <summary>
        /// Method to call to recup the license configuration
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        [Obsolete("Please use the method in the LicenceHelper")]
        public static GetSerialInfoResponse GetSerialInfo(GetSerialInfoArgs args)
        {
            // Passes args unchanged to LicenceHelper.GetSerialInfo and returns its response. The
            // Obsolete attribute points callers to that method.
            return LicenceHelper.GetSerialInfo(args);
        }



        /// <summary>
        /// Decrypts a base64 body that was encrypted under the handshake, appends the clear
        /// message, and encrypts the result again under the same handshake. MultiRecipientMessage
        /// calls it to rebuild a mail body when UseAttachmentOnlyBody is set.
        /// </summary>
        public static string BuildAttachmentOnlyEncryptedBody(string encryptedAttachmentsOnlyBodyB64, string clearMessage, HandShake handShake)
        {
            string clearMail = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(encryptedAttachmentsOnlyBodyB64));
            // A null or empty clearMessage leaves the decrypted body unchanged, so the output
            // differs from the input only in its ciphertext.
            clearMail += string.IsNullOrEmpty(clearMessage) ? string.Empty : clearMessage;
            return HandShakeHelper.EncryptStringToB64(handShake, clearMail);
        }

        /// <summary>
        /// Returns true only when the Trace call answers with status 200. Any other status gives
        /// false, and exceptions from the client or the handshake reach the caller because there is
        /// no try block.
        /// </summary>
        public static bool SendTrace(SendTraceArgs args)
        {
            using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
            {
                var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);
                // The trace text is encrypted with the handshake key and sent together with that
                // handshake's CryptedHandShakeID in the same request.
                if (endPoint.Trace(new JalvaVex.TraceArgs()
                {
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Content = HandShakeHelper.EncryptStringToB64(handShake, args.Trace),
                }).Status == 200)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does two server calls on one client. GetRequestToken supplies GranttAccessKey, and
        /// DeleteMessage then uses it as AccessKey for the encrypted tracking id. The method
        /// returns true only on a 200 status from the delete.
        /// </summary>
        public static bool DeleteMessageByTrackingId(DeleteMessageByTrackingIdArgs args)
        {
            var retVal = false;
            // The handshake is created before the client here. Both calls below must use this same
            // handshake, because every encrypted field and the CryptedHandShakeID come from it.
            var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);
            using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
            {
                // The API user is encrypted once as its 16 Guid bytes, and the same ciphertext is
                // sent as User in both the token request and the delete request.
                var crUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());

                var grantKeyAnswer = endPoint.GetRequestToken(new JalvaVex.GetRequestTokenArgs()
                {
                    Serial = args.Serial,
                    DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID),
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                    User = crUser
                });

                // The tracking id is sent as its raw 16 Guid bytes, encrypted under the handshake,
                // and not as its string form.
                var crTrackingId = HandShakeHelper.EncryptBinaryToB64(handShake, args.TrackingId.ToByteArray());

                // retVal keeps its initial false unless the server answers 200, so any other
                // status reads as a failed delete.
                if (endPoint.DeleteMessage(new JalvaVex.DeleteMessageArgs()
                {
                    AccessKey = grantKeyAnswer.GranttAccessKey,
                    User = crUser,
                    Serial = args.Serial,
                    CultureId = args.CultureId,
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    CryptedTrackingId = crTrackingId
                }).Status == 200)
                {
                    retVal = true;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Packs the separate parameters into an EncryptMessageArgs, in the same order, and
        /// delegates to the args overload.
        /// </summary>
        [Obsolete("Please use the MultiRecipientMessage")]
        public static SendMessageAnswer EncryptMessage(Guid serial, Guid apiUser, Guid apiPassword, string message, string subject, string email, string phone, string password, List<FileArgs> filesList, JalvaVex.SendMethodEnum SendMode, bool getBackHtml, bool showSubject, bool getNotify, string cultureID)
        {
            return EncryptMessage(new EncryptMessageArgs(serial, apiUser, apiPassword, message, subject, email, phone, password, filesList, SendMode, getBackHtml, showSubject, getNotify, cultureID));
        }




        /// <summary>
        /// Sends to one recipient by wrapping args into a MutliRecipientArgs. It returns only the
        /// first recipient's answer, or null when there is none. For example, an early 400 from
        /// MultiRecipientMessage leaves RecipientsAnswer null, so this method returns null and the
        /// 400 status is lost.
        /// </summary>
        [Obsolete("Please use the MultiRecipientMessage")]
        public static SendMessageAnswer EncryptMessage(EncryptMessageArgs args)
        {
            // The single RecipientInfo is built from args.Email and args.Phone. The other
            // arguments are passed in the constructor order the multi-recipient type expects.
            var multiArgs = new MutliRecipientArgs(args.EndPointUri,
                                                   args.Serial,
                                                   args.ApiUser,
                                                   args.ApiPassword,
                                                   new List<RecipientInfo>()
                                                   {
                                                        new RecipientInfo() { Email = args.Email, Phone = args.Phone },
                                                   },
                                                   args.Message,
                                                   args.Subject,
                                                   args.Password,
                                                   args.FilesList,
                                                   args.SendMode,
                                                   args.GetBackHtml,
                                                   args.ShowSubject,
                                                   args.GetNotify,
                                                   args.CultureID,
                                                   args.MaximumOpenTime,
                                                   args.MinutesExpiration,
                                                   args.CreateMessageCopy);


            // The constructor takes neither EndPointConfigurationName nor FilesPath, so they are
            // copied after construction. Without this, large files listed in FilesPath would not
            // be uploaded.
            multiArgs.EndPointConfigurationName = args.EndPointConfigurationName;
            multiArgs.FilesPath = args.FilesPath;
            var answer = MultiRecipientMessage(multiArgs);
            // Each level is checked for null, because the failure paths of MultiRecipientMessage
            // can leave RecipientsAnswer null or empty.
            if (answer != null && answer.RecipientsAnswer != null && answer.RecipientsAnswer.FirstOrDefault() != null)
            {
                return answer.RecipientsAnswer.FirstOrDefault().Answer;
            }
            return null;
        }

        /// <summary>
        /// Uses a new FileHelper for the uploads. The overload below accepts another FileHelper
        /// instance.
        /// </summary>
        public static MultiRecipientAnswer MultiRecipientMessage(MutliRecipientArgs args)
        {
            return MultiRecipientMessage(args, new FileHelper());
        }


        /// <summary>
        /// Runs the whole send. It checks the recipients, gets a handshake, merges certified PDFs,
        /// uploads the files, gets a token, builds the signature manifest, encrypts recipients and
        /// fields, and sends once. It then turns each recipient's answer into a link and may mail
        /// it itself. Each step can return early with 400, 403 or 500. Any exception inside the try
        /// becomes a 500 carrying its message.
        /// </summary>
        public static MultiRecipientAnswer MultiRecipientMessage(MutliRecipientArgs args, FileHelper fileHelper)
        {
            // The answer starts as a generic 500, so any path that never sets a final status
            // reports failure. Only the branch that receives per-recipient answers sets 200.
            var multiAnswer = new MultiRecipientAnswer();
            multiAnswer.Status = 500;
            multiAnswer.Data = "An error has occured";
            // A null or empty recipient list is rejected with 400 before any handshake or upload
            // takes place.
            if (args.Recipients == null || args.Recipients.Count == 0)
            {
                multiAnswer.Status = 400;
                multiAnswer.Data = "You must specify at least one recipient";
                return multiAnswer;
            }
            // The handshake is created outside the try block, so an exception thrown here reaches
            // the caller instead of becoming a 500 answer.
            var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);

            // fichiers uploadés pour upload plus tard, car contenu dans Files
            var uploadFileList = new List<UploadFiles>();

            try
            {
                // An empty HandShakeID means the handshake was refused. The else branch at the end
                // reports that as 403.
                if (handShake.HandShakeID != Guid.Empty)
                {
                    #region Certified pdf
                    // Each certified PDF is spread into three args lists: its file goes to
                    // FilesList, its sign definition to FileToSign, and its zone definitions to
                    // SignRecipientsZoneDef. Because args is changed in place, sending the same
                    // args object twice makes the second call throw on the duplicate file name and
                    // return a 500.
                    if (args.CertifiedPdfs != null && args.CertifiedPdfs.Count > 0)
                    {
                        // Both lists are created when missing so the Add calls below cannot fail
                        // on null.
                        if (args.FilesList == null)
                            args.FilesList = new List<FileArgs>();
                        if (args.FileToSign == null)
                            args.FileToSign = new List<SignFilesRequired>();

                        // Lists are changed while looping over CertifiedPdfs, not over the lists
                        // being changed, so adding to them is allowed here.
                        foreach (var certifiedPdf in args.CertifiedPdfs)
                        {
                            //
                            // Add the Pdf to Files list to upload
                            if (args.FilesList.Any(file => file.FileName == certifiedPdf.File.FileName))
                                throw new Exception("FileName already exists in FilesList");
                            // A file name already in FilesList throws just above, and the outer
                            // catch turns that into a 500 with the exception text.
                            args.FilesList.Add(certifiedPdf.File);

                            //
                            // Add the Pdf to Files to sign
                            if (args.FileToSign.Any(file => file.SHA512 == certifiedPdf.SignFileDef.SHA512))
                                throw new Exception("File with same hash already exists in FileToSign");
                            // Duplicates in FileToSign are found by exact string equality on
                            // SHA512. They throw just like duplicate file names.
                            args.FileToSign.Add(certifiedPdf.SignFileDef);

                            //
                            // Add the recipientZone definitions
                            if (args.SignRecipientsZoneDef == null)
                                args.SignRecipientsZoneDef = new List<RecipientZoneDefinition>();
                            // The merged list returned by SignHelper replaces the current one, so
                            // the zones of earlier PDFs are kept along with this one's.
                            args.SignRecipientsZoneDef = SignHelper.ConcatRecipientZoneDefinitionLists(args.SignRecipientsZoneDef, certifiedPdf.RecipientZoneDefinitions);
                        }
                    }
                    #endregion

                    #region Files upload
                    // Holds the JSON of the uploaded file list. It is assigned after both upload
                    // steps.
                    string lstFiles = string.Empty;
                    // A null result from UploadFiles means the upload was cancelled. The method
                    // stops with 500 before anything is sent to the server.
                    if (args.FilesList != null && args.FilesList.Count > 0)
                    {
                        //
                        // Upload the files
                        var fileList = fileHelper.UploadFiles(args, handShake, args.ReplyID, args.NbThreadUploads);
                        if (fileList == null)
                        {
                            multiAnswer.Status = 500;
                            multiAnswer.Data = "Send was aborded by the user";
                            return multiAnswer;
                        }
                        // The regular uploads replace the empty starting list, so in the final
                        // list they come before the large files.
                        uploadFileList = fileList;
                    }
                    // Large files come from FilesPath and are uploaded separately. A null result
                    // again means cancellation.
                    if (args.FilesPath != null && args.FilesPath.Count > 0)
                    {
                        //
                        // Upload the files
                        var largeFileList = fileHelper.UploadLargeFiles(args, handShake, args.ReplyID, args.NbThreadUploads);
                        if (largeFileList == null)
                        {
                            multiAnswer.Status = 500;
                            multiAnswer.Data = "Send was aborded by the user";
                            return multiAnswer;
                        }
                        // The large uploads are appended, so uploadFileList holds both kinds when
                        // both lists were given.
                        uploadFileList.AddRange(largeFileList);
                    }

                    // UploadedFiles is set here, so the caller still sees the uploaded files when
                    // a later step returns an error.
                    lstFiles = SerializationHelper.SerializeToJson(uploadFileList);
                    multiAnswer.UploadedFiles = uploadFileList;
                    #endregion

                    // Every call to the send server from here to the end of the send happens on
                    // this client, and the client is disposed when the block ends.
                    using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
                    {
                        // As in DeleteMessageByTrackingId, one user ciphertext is shared by the
                        // token request and the final SendMultiRecipient call.
                        var crUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());

                        #region Authorization
                        // Only GranttAccessKey is used from this answer. It becomes AccessKey in
                        // SendMultiRecipient.
                        var grantKeyAnswer = endPoint.GetRequestToken(new JalvaVex.GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID),
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                            User = crUser
                        });
                        #endregion

                        // An empty message becomes a single space before it is encrypted. This is
                        // also the text BuildAttachmentOnlyEncryptedBody appends later when the
                        // caller gave no message.
                        if (string.IsNullOrEmpty(args.Message))
                        {
                            args.Message = " ";
                        }

                        #region Signature stuff
                        // These three stay null unless FileToSign has entries, and null is what
                        // the send request then carries for them.
                        string crFilesToSignList = null;
                        WebFileJsonSignManifest signManifest = null;
                        string crSignManifest = null;

                        if (args.FileToSign != null && args.FileToSign.Count > 0)
                        {
                            // The manifest is built in clear text and encrypted as a whole further
                            // down.
                            signManifest = new WebFileJsonSignManifest();
                            // An empty ManifestID leaves the manifest's ID unset instead of
                            // sending an all-zero Guid string.
                            if (args.ManifestID != Guid.Empty)
                                signManifest.ManifestID = args.ManifestID.ToString();

                            // Can't set both in the same time
                            if (args.MessengingSignResendID == Guid.Empty && args.ManifestRecipientID != Guid.Empty)
                                signManifest.ManifestRecipientID = args.ManifestRecipientID.ToString();

                            // The zone definitions include those merged from the certified PDFs
                            // above.
                            signManifest.RecipientsZoneDef = args.SignRecipientsZoneDef;

                            // This check runs before extra recipients are moved into the manifest,
                            // so Recipients.Count is still the caller's full count. Two recipients
                            // with an upload mode other than NONE throw, which ends in a 500.
                            if (args.SignatureOptions != null && args.Recipients.Count > 1 && args.SignatureOptions.UploadFileOptions != null && args.SignatureOptions.UploadFileOptions.UploadMode != Models.Enum.ReplyFileUploadMode.NONE)
                                throw new Exception("The signature file upload mode, mandatory or optional, is only supported when you have only one recipient to sign document. You can use the message option to restricts some reply options at the end.");
                            // The options object is stored unchanged, including any CC and BCC
                            // lists, which are copied again below.
                            signManifest.SignatureOptions = args.SignatureOptions;

                            // FileToSign is already known to be non-empty here, so this throws
                            // whenever nothing at all was uploaded.
                            if ((args.FileToSign.Count > 0) && (uploadFileList.Count == 0))
                            {
                                throw new Exception("Missing files. You specify file to sign, but you did not sent the files");
                            }

                            // Set the unique ID of the file
                            args.FileToSign.ForEach(item =>
                            {
                                // Each file to sign takes the UniqueName of the first upload whose
                                // SHA512 matches, ignoring case through ToLower, so "ABC" matches
                                // "abc". First throws when no upload matches, and that also ends
                                // in a 500.
                                item.UniqueFileID = uploadFileList.Where(f => f.SHA512.ToLower() == item.SHA512.ToLower()).First().UniqueName;
                            });

                            //
                            // Encrypt the info for the server
                            crFilesToSignList = HandShakeHelper.EncryptStringToB64(handShake, SerializationHelper.SerializeToJson(args.FileToSign));

                            // If we have multiple recipient, take all but the first one in the Recipients list and insert in the
                            // manifest recipients list
                            while (args.Recipients.Count > 1)
                            {
                                // Take the last one
                                int idx = args.Recipients.Count - 1;
                                // Taking the last recipient and inserting it at index 0 keeps the
                                // original order. For [A, B, C], C is moved first and B is
                                // inserted before it, giving the manifest [B, C] and leaving
                                // args.Recipients as [A]. Only A is encrypted in the recipient
                                // loop below.
                                signManifest.Recipients.Insert(0, new JalvaVex.Recipient()
                                {
                                    Email = args.Recipients[idx].Email,
                                    Phone = args.Recipients[idx].Phone
                                });
                                // args.Recipients is shortened in place, so the caller's list
                                // keeps only the first recipient after a signing send.
                                args.Recipients.RemoveAt(idx);
                            }

                            // Check if we have at least 1 recipientZone for each recipient-file
                            if (args.MessengingSignResendID == Guid.Empty)
                            {
                                // Zone coverage is checked only for a new signing request. When
                                // MessengingSignResendID is set, the check is skipped. Missing
                                // zones return 400 before anything is sent.
                                if (!SignHelper.ValidateAllRecipientsHaveZones(args.FileToSign, signManifest))
                                {
                                    multiAnswer.Status = 400;
                                    multiAnswer.Data = "Not all recipients have fields defined for all files.";
                                    return multiAnswer;
                                }
                            }

                            // CC and BCC lists are copied only when they are non-null, so the
                            // manifest's defaults stay otherwise.
                            if(args.SignatureOptions != null && args.SignatureOptions.CCRecipients != null)
                            {
                                signManifest.CCRecipients = args.SignatureOptions.CCRecipients;
                            }
                            if (args.SignatureOptions != null && args.SignatureOptions.BCCRecipients != null)
                            {
                                signManifest.BCCRecipients = args.SignatureOptions.BCCRecipients;
                            }

                            // The whole manifest, including the clear email and phone values of
                            // the recipients moved into it, is serialized and encrypted as one
                            // string.
                            crSignManifest = HandShakeHelper.EncryptStringToB64(handShake,
                                                                                SerializationHelper.SerializeToJson(signManifest));

                        }
                        #endregion

                        #region Recipients
                        // Each recipient needs a valid email unless the mode is SMS only, and a
                        // valid phone that can receive SMS unless the mode is mail only. For
                        // example, in mail-only mode a recipient with no phone is still sent, with
                        // Phone left null. In any other mode both fields must pass.
                        var recipients = new List<JalvaVex.Recipient>();
                        //
                        // Encrypt recipient emails and phone number for server
                        foreach (var recipientInfo in args.Recipients)
                        {
                            JalvaVex.Recipient recipient = new JalvaVex.Recipient();
                            if (EmailHelper.IsValidEmailAddress(recipientInfo?.Email, false, true))
                            {
                                // The email is encrypted to bytes and then base64 encoded. This
                                // gives the same kind of string that EncryptStringToB64 produces
                                // elsewhere.
                                var crEmail = HandShakeHelper.EncryptStringToBytes(handShake, recipientInfo.Email);
                                recipient.Email = Convert.ToBase64String(crEmail);
                            }
                            else if (args.SendMode != JalvaVex.SendMethodEnum.msgSMSOnly)
                            {
                                // The first invalid recipient stops the whole send with 400 and
                                // names the bad email. The files have already been uploaded at
                                // this point.
                                multiAnswer.Status = 400;
                                multiAnswer.Data = "Invalid email: " + recipientInfo.Email;
                                return multiAnswer;
                            }

                            // The phone check is given null as its second argument.
                            if (PhoneHelper.IsValidPhoneNumberAndCanReceiveSMS(recipientInfo?.Phone, null))
                            {
                                var crPhone = HandShakeHelper.EncryptStringToBytes(handShake, recipientInfo.Phone);
                                recipient.Phone = Convert.ToBase64String(crPhone);
                            }
                            else if (args.SendMode != JalvaVex.SendMethodEnum.msgMailOnly)
                            {
                                multiAnswer.Status = 400;
                                multiAnswer.Data = "Invalid phone number (or can't recieve SMS): " + recipientInfo.Phone;
                                return multiAnswer;
                            }
                            // A recipient is added only when neither check returned early, so the
                            // server receives the recipients in their list order.
                            recipients.Add(recipient);
                        }
                        #endregion

                        #region Password
                        if (!string.IsNullOrEmpty(args.Password))
                        {
                            var crPsw = HandShakeHelper.EncryptStringToBytes(handShake, args.Password);
                        }
                        #endregion


                        //
                        // transform the base64 encoded crypted b encoded crypted string
                        // Crypt email adress
                        var crMessage = Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(HttpUtility.HtmlEncode(args.Message), handShake.FilesAndBodyKey, handShake.FilesAndBodyIV));
                        // The message body above is HTML-encoded and encrypted directly with the
                        // handshake's files-and-body key and IV through CryptoHelper. The subject
                        // and the fields below are encrypted through HandShakeHelper instead.
                        var crSubject = Convert.ToBase64String(HandShakeHelper.EncryptStringToBytes(handShake, args.Subject));
                        // Numeric limits are sent as their string form, so a MaximumOpenTime of 60
                        // is encrypted as the text "60".
                        var crMaxOpenTime = Convert.ToBase64String(HandShakeHelper.EncryptStringToBytes(handShake, args.MaximumOpenTime.ToString()));
                        var crMinutesExpiration = Convert.ToBase64String(HandShakeHelper.EncryptStringToBytes(handShake, args.MinutesExpiration.ToString()));
                        // Name is always encrypted, even when it is null or empty.
                        var crName = Convert.ToBase64String(HandShakeHelper.EncryptStringToBytes(handShake, args.Name));

                        // The extension configuration is sent only when present, as encrypted
                        // JSON. Otherwise the field is null.
                        string crExtensionConfig = null;
                        if (args.ExtensionConfiguration != null)
                        {
                            crExtensionConfig = HandShakeHelper.EncryptStringToB64(handShake, SerializationHelper.SerializeToJson(args.ExtensionConfiguration));
                        }

                        // crFiles defaults to an empty string, not null, when there is no
                        // serialized file list.
                        string crFiles = string.Empty;
                        if (!string.IsNullOrEmpty(lstFiles))
                        {
                            crFiles = HandShakeHelper.EncryptStringToB64(handShake, lstFiles);
                        }

                        // Callback parameters are encrypted only when given. Otherwise null is
                        // sent.
                        string crCallBackParameters = null;
                        if (!string.IsNullOrEmpty(args.CallBackParameters))
                        {
                            crCallBackParameters = HandShakeHelper.EncryptStringToB64(handShake, args.CallBackParameters);
                        }

                        #region Generate keys

                        // key and iv start as the handshake's files-and-body key and IV. A
                        // password may change key below, and both are then passed to
                        // ConvertWsMessageAnswer for every recipient.
                        var key = handShake.FilesAndBodyKey;
                        var iv = handShake.FilesAndBodyIV;
                        var strEncryptedValidationKey = String.Empty;
                        // System.Random picks only the iteration counts. The validation key itself
                        // comes from CryptoHelper.
                        var random = new Random();
                        // A new AES key and IV are made for each send. They serve only as
                        // validation material and never encrypt the message.
                        var validationKey = CryptoHelper.GenerateAESKeys();

                        // Joins the base64 key and base64 IV with an underscore, so the value has
                        // the form "key_iv".
                        var strValidationKey = validationKey.Base64Key + "_" + validationKey.Base64IV;

                        // Random.Next(1000, 2000) returns a value from 1000 to 1999, because the
                        // upper bound is excluded.
                        var validationIteration = random.Next(1000, 2000);
                        // The hash is taken over the key before any password alteration.
                        // GetMessage applies the password again before hashing, which undoes it,
                        // so the two paths agree with or without a password.
                        var strValidationKeyHash = CryptoHelper.GetSHA512HashOfBytes(CryptoHelper.AlterBinary(strValidationKey, key, validationIteration, 32));
                        // Only the encrypted hash is sent to the server. The clear validation
                        // string and its iteration count go into the URL parameters built on the
                        // next line.
                        var crValidationKeyHash = HandShakeHelper.EncryptStringToB64(handShake, strValidationKeyHash);
                        // Uri.EscapeDataString protects the base64 characters +, / and = inside
                        // the URL. An iteration of 1500 gives "&vh=<escaped>&vhi=1500", and
                        // GetJalvaVexMessageFromLink later reads this back as VH and VHI.
                        strEncryptedValidationKey = string.Format("&vh={0}&vhi={1}", Uri.EscapeDataString(strValidationKey), validationIteration);

                        // With a password, key is changed using the password and a second random
                        // count from 1000 to 1999, and "&pit=N" is appended. This happens after
                        // the validation hash was computed from the unchanged key.
                        if (!string.IsNullOrEmpty(args.Password))
                        {
                            var passwordIteration = random.Next(1000, 2000);
                            // Only key is changed. iv stays the handshake IV, and the changed key
                            // is what TransformSECryptedMail splits into halves.
                            key = CryptoHelper.AlterBinary(args.Password, key, passwordIteration, 32);
                            strEncryptedValidationKey = strEncryptedValidationKey + string.Format("&pit={0}", passwordIteration);
                        }
                        #endregion
                        #region CryptedEncryption

                        // Reply options are sent only when present, as encrypted JSON.
                        string crReplyMessageOptions = null;
                        if (args.ReplyOptions != null)
                        {
                            crReplyMessageOptions = HandShakeHelper.EncryptStringToB64(handShake, SerializationHelper.SerializeToJson(args.ReplyOptions));
                        }
                        #endregion
                        #region Sendmultireciepient
                        // One call sends the message for all recipients. Fields such as
                        // SendMethod, CultureID and the boolean flags go in clear, while content,
                        // user, files and manifests go encrypted.
                        var answer = endPoint.SendMultiRecipient(new JalvaVex.SendMultiRecipientArgs()
                        {
                            AccessKey = grantKeyAnswer.GranttAccessKey,
                            User = crUser,
                            Message = crMessage,
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Serial = args.Serial,
                            Subject = crSubject,
                            SendMethod = args.SendMode,
                            ShowSubject = args.ShowSubject,
                            CultureID = args.CultureID,
                            Notify = args.GetNotify,
                            ReturnHTML = args.GetBackHtml,
                            Files = crFiles,
                            MaximumOpenTime = crMaxOpenTime,
                            MinutesExpiration = crMinutesExpiration,
                            CreateMessageCopy = args.CreateMessageCopy,
                            Recipients = recipients.ToArray(),
                            Name = crName,
                            ClearTextNotification = args.ClearTextNotification,
                            CryptedExtensionConfiguration = crExtensionConfig,
                            Base64SignFilesRequiredList = crFilesToSignList,
                            CryptedSignManifest = crSignManifest,
                            OwnerDontNeedToSign = args.OwnerDontNeedToSign,
                            CallBackParameters = crCallBackParameters,
                            CryptedReplyMessageOptions = crReplyMessageOptions,
                            MessengingSignResendID = args.MessengingSignResendID,
                            CryptedValidationKeyHash = crValidationKeyHash,
                            IsPasswordProtected = !string.IsNullOrEmpty(args.Password)
                        });

                        #region reconstruction
                        // The list is created before the answer is inspected, so RecipientsAnswer
                        // is never null after a send attempt, even when the server returned no
                        // recipients.
                        multiAnswer.RecipientsAnswer = new List<RecipientAnswer>();
                        if (answer.RecipientAnswer != null)
                        {
                            // This list collects the non-messenging recipients in answer order. It
                            // is passed by reference to ConfirmMessenging, so a messenging
                            // recipient sees only the entries added before it.
                            List<RecipientManifest> recipientsLst = new List<RecipientManifest>();
                            foreach (var recipientAnswer in answer.RecipientAnswer)
                            {
                                // Every recipient starts from the same strEncryptedValidationKey
                                // parameter string. Strings are immutable, so the parameters one
                                // recipient appends do not carry over to the next.
                                var convertedAnswer = ConvertWsMessageAnswer(recipientAnswer.Answer, strEncryptedValidationKey, !string.IsNullOrEmpty(args.Password), handShake, key, iv);
                                // Messenging recipients are handed to
                                // MessengingHelper.ConfirmMessenging with the uploads and
                                // password. They are never added to RecipientsAnswer.
                                if (recipientAnswer.IsMessenging)
                                {
                                    MessengingHelper.ConfirmMessenging(new SDKConfirmMessengingArgs()
                                    {
                                        MessengingID = recipientAnswer.MessengingID,
                                        Base64XmlPublicMessengingComKey = recipientAnswer.MessengingBase64PublicPCKSComKey,
                                        EndPointUri = args.EndPointUri,
                                        EndPointConfigurationName = args.EndPointConfigurationName,
                                        Files = uploadFileList,
                                        Password = args.Password,
                                        HashKey = recipientAnswer.HashKey,
                                        Recipients = recipientsLst,
                                        URL = convertedAnswer.URL
                                    });
                                }
                                else
                                {
                                    // The manifest entry is added before the status check below,
                                    // so a failing recipient still appears in recipientsLst. Its
                                    // email or phone is an empty string when the server sent none.
                                    recipientsLst.Add(new RecipientManifest()
                                    {
                                        DateSent = recipientAnswer.CreatedDate,
                                        Email = (!string.IsNullOrWhiteSpace(recipientAnswer.Email) ? HandShakeHelper.DecryptStringFromBase64(handShake, recipientAnswer.Email) : ""),
                                        Phone = (!string.IsNullOrWhiteSpace(recipientAnswer.Phone) ? HandShakeHelper.DecryptStringFromBase64(handShake, recipientAnswer.Phone) : ""),
                                        TrackingID = convertedAnswer.TrackingID.ToString(),
                                        DelRef = convertedAnswer.DeleteRef.ToString()
                                    });

                                    // The first recipient with a status other than 200 ends the
                                    // whole method with that status. Recipients already processed
                                    // stay in RecipientsAnswer, and the success status below is
                                    // never set.
                                    if (convertedAnswer.Status != 200)
                                    {
                                        multiAnswer.Status = convertedAnswer.Status;
                                        multiAnswer.Data = convertedAnswer.Data;
                                        return multiAnswer;
                                    }
                                    // Each successful recipient is returned with its converted
                                    // answer and with its email and phone decrypted again.
                                    RecipientAnswer newRecipient = new RecipientAnswer()
                                    {
                                        Answer = convertedAnswer,
                                        Recipient = new RecipientInfo()
                                    };

                                    if (!string.IsNullOrEmpty(recipientAnswer.Email))
                                    {
                                        newRecipient.Recipient.Email = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(recipientAnswer.Email));
                                    }

                                    if (!string.IsNullOrEmpty(recipientAnswer.Phone))
                                    {
                                        newRecipient.Recipient.Phone = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(recipientAnswer.Phone));
                                    }
                                    multiAnswer.RecipientsAnswer.Add(newRecipient);

                                    // When the caller did not ask for the HTML back, the SDK sends
                                    // the email itself through the endpoint and id given in the
                                    // answer.
                                    if (!args.GetBackHtml)
                                    {
                                        // ConvertWsMessageAnswer never assigns Answer.Mail, so
                                        // this reads the server's original mail JSON again, with
                                        // its body still encrypted under the handshake.
                                        var mail = SerializationHelper.DeserializeFromJson<ZenvaTor.SEMS.JalvaVex.SEMail>(recipientAnswer.Answer.Mail);
                                        // The mail's URL is replaced by the transformed link,
                                        // encrypted under the handshake.
                                        mail.URL = HandShakeHelper.EncryptStringToB64(handShake, convertedAnswer.URL);

                                        // With UseAttachmentOnlyBody and an attachments-only body
                                        // present, that body, with the message text appended,
                                        // replaces the normal body.
                                        if (args.UseAttachmentOnlyBody && !string.IsNullOrEmpty(mail.AttachmentsOnlyBody))
                                            mail.Body = BuildAttachmentOnlyEncryptedBody(mail.AttachmentsOnlyBody, args.Message, handShake);
                                        
                                        // The target endpoint is built from the SEMSEndpoint
                                        // string in the answer, so an invalid URI string throws
                                        // and the outer catch turns it into a 500.
                                        if (!SEMSHelper.SEND(new SendArgs(new BaseEndPointConfiguration()
                                        {
                                            EndPointUri = new Uri(recipientAnswer.Answer.SEMSEndpoint)
                                        }
                                            , recipientAnswer.Answer.SEMSID,
                                            mail)))
                                        {
                                            // A failed mail send marks only this recipient as 500.
                                            // The method continues and still reports 200 overall.
                                            newRecipient.Answer.Status = 500;
                                            newRecipient.Answer.Data = "Unable to send the email. Please validate the email adresse. The message was correctly uploaded to JalvaVex";
                                        }
                                    }
                                }
                            }
                            // Reached only after every recipient in the answer was processed
                            // without an early return.
                            multiAnswer.Status = 200;
                            multiAnswer.Data = "Mutltiple send successfull";
                        }

                        else if (answer.Status != 200)
                        {
                            // The server's status and data are copied only when it returned no
                            // recipient answers and a status other than 200. No answers with a 200
                            // status leaves the starting 500 "An error has occured" and an empty
                            // RecipientsAnswer.
                            multiAnswer.Status = answer.Status;
                            multiAnswer.Data = answer.Data;
                        }
                        #endregion
                        #endregion Sendmultireciepient
                    }
                }
                else
                {
                    // Reached when the handshake id is empty. Nothing has been uploaded or sent at
                    // that point.
                    multiAnswer.Status = 403;
                    multiAnswer.Data = "Handshake not autorized";
                }
            }
            catch (Exception e)
            {
                // Any exception from the certified PDF step onward ends up here. UploadedFiles may
                // already be set.
                multiAnswer.Status = 500;
                multiAnswer.Data = e.Message;
            }
            return multiAnswer;
        }

        /// <summary>
        /// Builds the recipient link and the mail bodies. It decrypts the server's URL and bodies
        /// and reads an RSA public key from SEMSPKCS. It may XOR the key with a mask, then changes
        /// it with a random validation string. It splits the 32-byte key: the second half is
        /// encrypted with a temporary AES key and stored remotely through SetAB42, and the first
        /// half is RSA-encrypted into the A4 parameter. aesKey must be at least 32 bytes and aesIv
        /// exactly 16 bytes. A failure to store the half throws.
        /// </summary>
        public static SEMail TransformSECryptedMail(SEMail mail, string urlParameters, JalvaVex.SendMessageAnswer answer, bool isPassword, HandShake handShake, byte[] aesKey, byte[] aesIv)
        {
            // Becomes 1 for a password-protected message and 0 otherwise. The value is put into
            // the URL in place of "[pw]".
            int isPasswordProtected = 0;
            if (isPassword)
            {
                isPasswordProtected = 1;
            }

            //
            // Decrypt values from MessageAnswer
            var url = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(mail.URL));
            // Both the URL and the body come from the server encrypted under the handshake and are
            // decrypted here before any replacement.
            var body = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(mail.Body));
            // An absent attachments-only body becomes an empty string, so the Replace call below
            // works on it without a null check.
            var bodyAttachmentOnly = !string.IsNullOrEmpty(mail.AttachmentsOnlyBody) ? HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(mail.AttachmentsOnlyBody)) : string.Empty;

            //
            // Get the public key
            RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider();
            // The public key arrives as an XML string in the answer and is loaded into this
            // provider, which is disposed once A1 is encrypted.
            rsaKey.FromXmlString(answer.SEMSPKCS);

            //
            // If we have an masked digit code, retreive the bytes we must invert
            if (!string.IsNullOrEmpty(answer.MaskDigit))
            {
                // When the answer includes MaskDigit, the decrypted mask is combined with the key
                // through CryptoHelper.BytesXor before any other change.
                var mask = HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.MaskDigit));
                aesKey = CryptoHelper.BytesXor(mask, aesKey);
            }

            var random = new Random();

            #region Validation key

            // The validation string is the SHA512 hash of 32 secure random bytes. Its iteration
            // count is drawn from 1000 to 1199.
            string validationKey = CryptoHelper.GetSHA512HashOfBytes(CryptoHelper.GenerateSecureRandomByteArray(32));
            int validationKeyIteration = random.Next(1000, 1200);
            // Alter the key with the validation key
            aesKey = CryptoHelper.AlterBinary(validationKey, aesKey, validationKeyIteration, 32);

            // Appended as m and mit. GetJalvaVexMessageFromLink maps these to M and Mit, and
            // GetMessage changes the rebuilt key with them.
            urlParameters += string.Format("&m={0}&mit={1}", validationKey, validationKeyIteration);
            #endregion

            #region Url stuff

            // Fills the two placeholders of the server's URL template: "[pw]" with the password
            // flag and "[SE]" with "v2".
            var chunk1 = url.Replace("[pw]", isPasswordProtected.ToString());
            chunk1 = chunk1.Replace("[SE]", "v2");

            // A1 and A2 receive the first and second 16 bytes of the changed key.
            var A1 = new byte[16];

            var A2 = new byte[16];

            //je remplie A1 avec les 16 premieres valeur de mon aes 256
            Array.Copy(aesKey, 0, A1, 0, 16);
            // Reads bytes 16 to 31, so a key shorter than 32 bytes makes Array.Copy throw.
            Array.Copy(aesKey, 16, A2, 0, 16);
            // A new temporary AES key encrypts A2 with PKCS7 padding. The temporary key and IV are
            // put into the URL, while the encrypted A2 is stored remotely.
            var tmpKey = CryptoHelper.GenerateAESKeys();
            A2 = CryptoHelper.EncryptBinary(A2, tmpKey.Key, tmpKey.IV, PaddingMode.PKCS7);
            // The temporary key and IV go into the link as AB and ABI, URL-encoded because they
            // are base64.
            urlParameters += "&AB=" + HttpUtility.UrlEncode(tmpKey.Base64Key) + "&ABI=" + HttpUtility.UrlEncode(tmpKey.Base64IV);

            // Save A2 on the SEMS

            if (!SEMSHelper.SetAB42(new SetA42BArgs(
                new Uri(answer.SEMSEndpoint),
                answer.SEMSID,
                Convert.ToBase64String(A2))))
            {
                // A failed store throws. Inside MultiRecipientMessage this becomes a 500 answer
                // for the whole send.
                throw new Exception("Unable to store a part of the key");
            }

            // A1 is encrypted with the RSA key using OAEP padding, because the second argument is
            // true, and sent as A4. AAI is aesIv formatted as a Guid, which requires exactly 16 IV
            // bytes.
            urlParameters += string.Format("&A4={0}&AAI={1}"
                    , HttpUtility.UrlEncode(Convert.ToBase64String(rsaKey.Encrypt(A1, true)))
                    , new Guid(aesIv)
                    );
            // The provider is released once A1 is encrypted. Nothing later in the method uses it.
            rsaKey.Dispose();

            // The final link is the filled template followed by every parameter gathered so far:
            // vh, vhi, an optional pit, then m, mit, AB, ABI, A4 and AAI.
            chunk1 += urlParameters;
            // The returned mail carries only the transformed URL and the two bodies, where each
            // occurrence of mail.URL is replaced by the new link.
            var TransformedMail = new SEMail()
            {
                Body = body.Replace(mail.URL, chunk1),
                AttachmentsOnlyBody = bodyAttachmentOnly.Replace(mail.URL, chunk1),
                URL = chunk1
            };

            #endregion

            // The caller takes URL from this object, and MultiRecipientMessage copies it into the
            // SDK answer.
            return TransformedMail;
        }

        /// <summary>
        /// Turns a server answer for one recipient into the SDK SendMessageAnswer. The mail is
        /// transformed only when Mail is present; otherwise URL stays empty and the mail is a blank
        /// SEMail. Encrypted fields are decrypted either in place on the server answer or onto the
        /// new object. Guid fields are rebuilt from their 16 decrypted bytes.
        /// </summary>
        private static SendMessageAnswer ConvertWsMessageAnswer(JalvaVex.SendMessageAnswer answer, string urlParameters, bool isPassword, HandShake handShake, byte[] aesKey, byte[] aesIv)
        {
            string url = string.Empty;
            var mail = new SEMail();

            // Without Mail, no key split happens and no half is stored remotely for this
            // recipient.
            if (answer.Mail != null)
            {
                mail = TransformSECryptedMail(SerializationHelper.DeserializeFromJson<SEMail>(answer.Mail), urlParameters, answer, isPassword, handShake, aesKey, aesIv);
                url = mail.URL;
            }
            if (!string.IsNullOrEmpty(answer.IV))
            {
                // IV, Part2, DeleteRef and ReplyEmail are replaced on the server answer itself,
                // before the SendMessageAnswer constructor receives that object.
                answer.IV = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.IV));
            }
            if (!string.IsNullOrEmpty(answer.Part2))
            {
                // Part2 decrypts to 16 bytes, which become a Guid and then its string form.
                answer.Part2 = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.Part2))).ToString();
            }
            if (!string.IsNullOrEmpty(answer.DeleteRef))
            {
                answer.DeleteRef = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.DeleteRef))).ToString();
            }
            if (!string.IsNullOrEmpty(answer.ReplyEmail))
            {
                answer.ReplyEmail = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.ReplyEmail));
            }

            // The constructor receives the partly decrypted answer and the transformed mail, and
            // URL is then set to the new link.
            SendMessageAnswer newAnswer = new SendMessageAnswer(answer, mail)
            {
                URL = url,
            };

            // MSGID is copied as it is, without decryption.
            if (!string.IsNullOrEmpty(answer.MSGID))
            {
                newAnswer.MsgID = answer.MSGID;
            }
            #region Decrypt
            if (!string.IsNullOrEmpty(answer.Guid))
            {
                // Guid and TrackingID are encrypted Guid bytes. They are decrypted only when
                // present, so empty values keep the defaults on the new object.
                newAnswer.Guid = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.Guid))).ToString();
            }
            if (!string.IsNullOrEmpty(answer.TrackingID))
            {
                newAnswer.TrackingID = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.TrackingID)));
            }
            // File references are built only for a non-empty list. Each one has a decrypted
            // metadata Guid, a real file name, and a hash when the server sent one.
            if (answer.Files != null && answer.Files.Count() > 0)
            {
                newAnswer.FilesReference = new List<FileMetaDataReference>();
                foreach (var file in answer.Files)
                {
                    var fileMetaData = new FileMetaDataReference()
                    {
                        FileMetaDataID = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(file.FileMetaDataID))),
                        RealFileName = HandShakeHelper.DecryptStringFromBase64(handShake, file.RealFileName)
                    };

                    // HashFile is optional per file and stays unset when the server left it empty.
                    if (!string.IsNullOrEmpty(file.HashFile))
                    {
                        fileMetaData.HashFile = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(file.HashFile));
                    }
                    newAnswer.FilesReference.Add(fileMetaData);
                }
            }
            if (!string.IsNullOrEmpty(answer.DefaultOpeningCode))
            {
                // The default opening code arrives encrypted like the other fields and is
                // decrypted only when present.
                newAnswer.DefaultOpeningCode = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.DefaultOpeningCode));
            }
            #endregion

            return newAnswer;
        }

        /// <summary>
        /// Opens its own client and returns the Guid given by GetHandShakeAuthorization, disposing
        /// the client afterwards.
        /// </summary>
        private static Guid GetHandShakeAuthorization(IEndPointConfiguration endpointConfig)
        {
            using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(endpointConfig))
            {
                return endPoint.GetHandShakeAuthorization();
            }
        }

        /// <summary>
        /// Reads the query or fragment of a link into a JalvaVexMessage. Names are matched
        /// case-insensitively, and unknown names are ignored. Regex.Match never returns null and a
        /// named group always exists, so a link with no ? or # gives a message with no field set. A
        /// null link, or a bad Guid or integer value, throws to the caller.
        /// </summary>
        public static JalvaVexMessage GetJalvaVexMessageFromLink(string link)
        {
            JalvaVexMessage message = null;
            // Captures everything after the first ? or # up to whitespace, a quote or the end. For
            // text such as "see ?a=1&b=2 here", the parameters group is "a=1&b=2".
            Regex rg = new Regex(@"[\?#](?<parameters>([^\s""']+|$))([\s'""]+|$)");
            var m = rg.Match(link);
            if (m != null && m.Groups != null && m.Groups["parameters"] != null)
            {
                // Parameters are split on & first. Each piece is then split on # as well, so
                // "a=1#b=2" gives two parameters.
                var encodedParams = m.Groups["parameters"].Value.Split('&');

                var lstPrm = new List<string>();
                foreach (var prm in encodedParams)
                {
                    var decodedprm = prm.Split('#');
                    if (decodedprm.Length > 0)
                    {
                        // Split always returns at least one element, so every piece is added,
                        // including empty ones, which the equals check below skips.
                        lstPrm.AddRange(decodedprm);
                    }
                }

                // The message is created once a parameters group is read, even when no parameter
                // turns out to be valid.
                message = new JalvaVexMessage();
                foreach (var param in lstPrm)
                {
                    // Pieces with no '=' or with '=' as their first character are skipped, because
                    // the position must be greater than zero.
                    int prmSplitPos = param.IndexOf('=');
                    if (prmSplitPos > 0)
                    {
                        string prmName = param.Substring(0, prmSplitPos);
                        // The value is everything after the first '=', so base64 padding survives.
                        // For example "vh=abc==" gives the name vh and the value "abc==".
                        string prmVal = param.Substring(prmSplitPos + 1);
                        var sharpPos = prmVal.IndexOf("#");
                        if (sharpPos > 0)
                            prmVal = prmVal.Substring(0, sharpPos);

                        /*
                           Some clients are not doing a proper url decoding e.g. they use HttpUtility.UrlEncode but do not add 'UTF8' to the encoding
                           they are usual "americain" developpers who works with POST and WEbService, and they are not aware of how
                           HTTP GET or mailto: link works. e.g. they use the default ASCII UTF7, ANSI or UCS-2 default encoding of the OS
                           this means they will escape english accentuated character to their canonical value but will still keep
                           "francais" acccentuated character in their escaped form (non canonical)
                        
                           Warning with mailto: links, the mail client can dissociate the url in multiple Document.open(); but the #
                           should not be interpreted. This can be managed in a simple use case, but become complexe with recipient with multiple messages
                           or recipient with multiple SE URL inside the email.

                           SEMS url never contain '+' in the url, SOOO, we cant find recipient escaping this character
                         */

                        if (!prmVal.Contains("+"))
                        {
                            // Values containing '+' are left undecoded. Other values are unescaped
                            // with Uri.UnescapeDataString, which turns %2B back into '+' without
                            // treating '+' as a space.
                            prmVal = Uri.UnescapeDataString(prmVal);
                        }

                        // sometimes we have an "amp;" added in front of sems=guid$dd$dd$ddvp
                        prmName = prmName.Replace("amp;", "");
                        // Names are compared in lower case, so "SEMS" and "sems" set the same
                        // field.
                        switch (prmName.ToLower())
                        {
                            case "sems":
                                // new Guid throws FormatException on a malformed value, and this
                                // method does not catch it.
                                message.Sems = new Guid(prmVal);
                                break;
                            case "cpart":
                                message.Cpart = prmVal;
                                break;
                            case "msgid":
                                message.MessageID = prmVal;
                                break;
                            case "psw":
                                // Only the exact text "1" sets Password to true. Any other value
                                // sets false.
                                message.Password = ((prmVal == "1") ? true : false);
                                break;
                            case "digit":
                                // Digit is true only for the exact text "True". "true" gives
                                // false.
                                message.Digit = ((prmVal == "True") ? true : false);
                                break;
                            case "niv":
                                message.NIv = new Guid(prmVal);
                                break;
                            case "p2":
                                message.P2 = new Guid(prmVal);
                                break;
                            case "pit":
                                // int.Parse throws on non-numeric text for pit and sit. Unlike mit
                                // and vhi, an empty value is not skipped.
                                message.Pit = int.Parse(prmVal);
                                break;
                            case "sit":
                                message.Sit = int.Parse(prmVal);
                                break;
                            case "m":
                                // m is kept as text. GetMessage uses it as the string that changes
                                // the rebuilt key.
                                message.M = prmVal;
                                break;
                            case "mit":
                                // An empty mit value leaves Mit unset instead of failing in
                                // int.Parse.
                                if (string.IsNullOrEmpty(prmVal))
                                {
                                    // Add at the end of the URl m et la valeur vide...
                                    break;
                                }
                                // Only reached with a non-empty value, which must still be a valid
                                // integer.
                                message.Mit = int.Parse(prmVal);
                                break;
                            case "ab":
                                message.AB = prmVal;
                                break;
                            case "abi":
                                message.ABI = prmVal;
                                break;
                            case "a4":
                                message.A4 = prmVal;
                                break;
                            case "aai":
                                // aai is read as a Guid, matching the Guid formatting that
                                // TransformSECryptedMail uses when writing it.
                                message.AAI = new Guid(prmVal);
                                break;
                            case "vh":
                                message.VH = prmVal;
                                break;
                            case "vhi":
                                // An empty vhi is skipped the same way as an empty mit.
                                if (!string.IsNullOrEmpty(prmVal))
                                {
                                    message.VHI = int.Parse(prmVal);
                                }
                                break;
                            // Unknown names such as enveloppe or opt are ignored.
                            default:
                                break;
                        }
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Calls InitializeSEMSKeys and discards the four decrypted arrays. Only the service answer
        /// is returned.
        /// </summary>
        public static ZenvaTor.SEMS.JalvaVex.GetKeysAnswer InitializeSMS(ISEMSInitialization args)
        {
            byte[] msgGuid = null;
            byte[] cpart = null;
            byte[] AB42 = null;
            byte[] A41 = null;

            return InitializeSEMSKeys(args, out msgGuid, out cpart, out AB42, out A41);
        }

        /// <summary>
        /// Requests the key parts from the endpoint in SettingsHelper.SEMSEndPoint, not from the
        /// endpoint in args, using a handshake made for that client. On status 200 it decrypts
        /// MsgId and Cpart, plus CA42B and CA41 when present, into the out arrays. All outputs stay
        /// null otherwise. Exceptions reach the caller.
        /// </summary>
        private static ZenvaTor.SEMS.JalvaVex.GetKeysAnswer InitializeSEMSKeys(ISEMSInitialization args, out byte[] msgGuid, out byte[] cpart, out byte[] AB42, out byte[] A41)
        {
            ZenvaTor.SEMS.JalvaVex.GetKeysAnswer getKeysAnswer = null;

            var semsEndPointConfig = new BaseEndPointConfiguration();
            semsEndPointConfig.EndPointUri = new Uri(SettingsHelper.SEMSEndPoint);

            // C# requires out parameters to be assigned before any return, so they start as null
            // and stay null on failure.
            msgGuid = null;
            cpart = null;
            AB42 = null;
            A41 = null;

            #region SAUS
            //
            // Connect to the SAUS, get keys
            using (ZenvaTor.SEMS.JalvaVex.SEMS_APISoapClient endPoint = EndPointHelper.GetEndPoint<ZenvaTor.SEMS.JalvaVex.SEMS_APISoapClient>(semsEndPointConfig))
            {
                // This handshake belongs to the key endpoint's client. It is not the handshake
                // GetMessage later creates for the message server.
                var handShake = HandShakeHelper.GenerateHandShakeKey<ZenvaTor.SEMS.JalvaVex.SEMS_APISoapClient>(semsEndPointConfig);

                // Serial is sent as Guid.Empty, and P2 and Niv as Guid strings. A41RSA is read
                // from args.Msg.A4, so args.Msg must be set when this is called.
                getKeysAnswer = endPoint.GetKeys(new ZenvaTor.SEMS.JalvaVex.GetKeysArgs()
                {
                    Cpart = args.Cpart,
                    SEMS = args.Sems,
                    MsgId = args.MessageID,
                    Serial = Guid.Empty,
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    P2 = args.P2.ToString(),
                    Niv = args.NIv.ToString(),
                    A41RSA = args.Msg.A4
                });

                if (getKeysAnswer.Status == 200)
                {
                    // MsgId and Cpart decrypt straight to raw bytes. msgGuid is later used as a
                    // 16-byte Guid.
                    msgGuid = HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(getKeysAnswer.MsgId));
                    cpart = HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(getKeysAnswer.Cpart));
                    if (!string.IsNullOrEmpty(getKeysAnswer.CA42B))
                    {
                        // CA42B decrypts to a base64 string, which is then decoded again to get
                        // the bytes. CA41 below is handled the same way.
                        AB42 = Convert.FromBase64String(HandShakeHelper.DecryptStringFromBase64(handShake, getKeysAnswer.CA42B));
                    }
                    if (!string.IsNullOrEmpty(getKeysAnswer.CA41))
                    {
                        A41 = Convert.FromBase64String(HandShakeHelper.DecryptStringFromBase64(handShake, getKeysAnswer.CA41));
                    }
                }
            }
            #endregion

            return getKeysAnswer;
        }

        /// <summary>
        /// Get a message from the SEMS and the SUS
        /// </summary>
        /// <param name="args">Message arguments</param>
        /// <returns></returns>
        public static GetMessageResponse GetMessage(GetMessageArgs args)
        {
            GetMessageResponse finalMessage = new GetMessageResponse();
            // Stays 500 with no Data when the key endpoint answers 200 but msgGuid or cpart is
            // still null, because the block below is then skipped.
            finalMessage.Status = 500;

            try
            {
                byte[] msgGuid = null;
                byte[] cpart = null;
                byte[] AB42 = null;
                byte[] A41 = null;


                // The key answer's status is checked first, so a failed key request returns its
                // own status and data without contacting the message server.
                var getKeysAnswer = InitializeSEMSKeys(args, out msgGuid, out cpart, out AB42, out A41);
                if (getKeysAnswer.Status != 200)
                {
                    finalMessage.Status = getKeysAnswer.Status;
                    finalMessage.Data = getKeysAnswer.Data;
                    return finalMessage;
                }

                #region SUS
                if (msgGuid != null && cpart != null)
                {
                    //
                    // Connect to the SUS
                    using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
                    {
                        // This handshake is separate from the one used for the key endpoint. An
                        // empty id skips everything below and leaves the status at 500.
                        var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);

                        if (handShake.HandShakeID != Guid.Empty)
                        {
                            byte[] crKey = null;
                            byte[] crIv = null;

                            // confirmed selects how the key is built once the server answers. It
                            // stays false only on the path below that builds the key from the link
                            // parameters.
                            bool confirmed = false;
                            string crValidationKeyHash = null;

                            // New mecanism
                            if (AB42 != null && args.Msg != null)
                            {
                                // Convert strings to binary
                                var tmpABkey = Convert.FromBase64String(Uri.UnescapeDataString(args.Msg.AB));
                                // AB and ABI are unescaped and then decoded from base64 before
                                // they are used as the temporary key and IV.
                                var tmpABIkey = Convert.FromBase64String(Uri.UnescapeDataString(args.Msg.ABI));

                                // Decrypt the temp key
                                var ABK = CryptoHelper.DecryptBinaryFromBytes(AB42, tmpABkey, tmpABIkey, System.Security.Cryptography.PaddingMode.PKCS7);

                                // Concat with A41
                                byte[] k = A41.Concat(ABK).ToArray();

                                // Alter with the Mit
                                k = CryptoHelper.AlterBinary(args.M, k, args.Mit.Value, 32);

                                #region Digit code

                                // The digit code changes the key only when Sit is also given.
                                // Without Sit this step is skipped.
                                if (!string.IsNullOrEmpty(args.DigitCode))
                                {
                                    if (args.Sit != null)
                                    {
                                        k = CryptoHelper.AlterBinary(args.DigitCode, k, args.Sit.Value, 32);
                                    }
                                }
                                #endregion

                                #region Password

                                // The password changes the key only when Pit is given, otherwise
                                // it is skipped. args.Mit, by contrast, must be set, because its
                                // Value is read unconditionally above and a null Mit ends in a
                                // 500.
                                if (!string.IsNullOrEmpty(args.Password))
                                {
                                    if (args.Pit != null)
                                    {
                                        k = CryptoHelper.AlterBinary(args.Password, k, args.Pit.Value, 32);
                                    }
                                }
                                #endregion

                                // On this path the message key and IV come entirely from the link
                                // and the key endpoint. The IV is the 16 bytes of the AAI Guid.
                                crKey = k;
                                crIv = args.Msg.AAI.ToByteArray();

                                // Send ValidationKeyHash only, we do not know the key at this step.
                                crValidationKeyHash = CryptoHelper.GetSHA512HashOfBytes(CryptoHelper.AlterBinary(args.Msg.VH, k, args.Msg.VHI, 32));
                            }
                            else
                            {
                                // The older path has no validation hash. Instead it marks the key
                                // to be built after the server answers.
                                confirmed = true;
                                if (!string.IsNullOrEmpty(args.DigitCode))
                                {
                                    if (args.Sit != null)
                                    {
                                        // With Sit, the digit code changes msgGuid as 16 bytes.
                                        // Without Sit, AlterGuid changes it as a Guid. Either way
                                        // the changed id is what is sent below.
                                        msgGuid = CryptoHelper.AlterBinary(args.DigitCode, msgGuid, args.Sit.Value, 16);
                                    }
                                    else
                                    {
                                        msgGuid = CryptoHelper.AlterGuid(args.DigitCode, new Guid(msgGuid)).ToByteArray();
                                    }
                                }

                            }
                            // The message id, possibly changed by the digit code, is sent
                            // encrypted under the message server's handshake. ValidationKeyHash is
                            // null on the older path.
                            var cryptedMessageID = HandShakeHelper.EncryptBinaryToB64(handShake, msgGuid);
                            var answer = endPoint.GetMessage(new JalvaVex.GetMessageArgs()
                            {
                                CryptedHandShakeID = handShake.CryptedHandShakeID,
                                Serial = args.Serial,
                                MessageID = cryptedMessageID,
                                ValidationKeyHash = crValidationKeyHash
                            });

                            if (answer.Status == 200)
                            {
                                // Part1 decrypts to a Guid. Its 16 bytes followed by the 16 bytes
                                // of P2 make a 32-byte value, saltByteArray, which is used as the
                                // key with NIv as the IV.
                                var part1Binary = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.Part1)));
                                var IVBinary = args.NIv;
                                var saltByteArray = CryptoHelper.ConcatByteArray(part1Binary.ToByteArray(), args.P2.ToByteArray());
                                // The server's half key is decrypted on both paths, but only the
                                // confirmed path uses decA42 to build the message key.
                                var decA42 = CryptoHelper.DecryptBinaryFromBytes(Convert.FromBase64String(answer.FileAndbodyHalfKey)
                                , saltByteArray
                                , IVBinary.ToByteArray()
                                , System.Security.Cryptography.PaddingMode.PKCS7);

                                // On the older path cpart is changed first by the password and
                                // then by M. The key is the 16 changed cpart bytes followed by
                                // decA42, and the IV is decrypted from FileAndBodyIV with the same
                                // salt key and NIv.
                                if (confirmed)
                                {
                                    if (!string.IsNullOrEmpty(args.Password))
                                    {
                                        if (args.Pit != null)
                                        {
                                            cpart = CryptoHelper.AlterBinary(args.Password, cpart, args.Pit.Value, 16);
                                        }
                                        else
                                        {
                                            // Without Pit, the password changes cpart through
                                            // AlterGuid instead of AlterBinary.
                                            cpart = CryptoHelper.AlterGuid(args.Password, new Guid(cpart)).ToByteArray();
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(args.M))
                                    {
                                        if (args.Mit != null)
                                        {
                                            // M changes cpart only when Mit is present. Unlike the
                                            // link-based path, a null Mit is skipped here.
                                            cpart = CryptoHelper.AlterBinary(args.M, cpart, args.Mit.Value, 16);
                                        }
                                    }

                                    crKey = CryptoHelper.ConcatByteArray(cpart, decA42);
                                    crIv = CryptoHelper.DecryptBinaryFromBytes(Convert.FromBase64String(answer.FileAndBodyIV)
                                    , saltByteArray
                                    , IVBinary.ToByteArray()
                                    , System.Security.Cryptography.PaddingMode.PKCS7);
                                }

                                // A new response replaces the one that held 500. Its status is set
                                // at the end of this block, and the catch still applies if any
                                // decryption between here and there throws.
                                finalMessage = new GetMessageResponse();

                                #region Replybasicinfo
                                if (!string.IsNullOrEmpty(answer.ReplyBasicInfo))
                                {
                                    try
                                    {
                                        // A reply info that cannot be decrypted or deserialized is
                                        // ignored without logging, and OriginalRecipientInfo stays
                                        // unset.
                                        finalMessage.OriginalRecipientInfo = SerializationHelper.DeserializeFromJson<MessageRecipientInfo>(HandShakeHelper.DecryptStringFromBase64(handShake, answer.ReplyBasicInfo));
                                    }
                                    catch { }
                                }
                                #endregion

                                // The body needs the rebuilt key. The subject only needs the salt
                                // key and NIv, so the subject does not depend on the password or
                                // the digit code.
                                finalMessage.Message = CryptoHelper.DecryptStringFromBytes(Convert.FromBase64String(answer.CryptedMessage), crKey, crIv);
                                finalMessage.Subject = CryptoHelper.DecryptStringFromBytes(Convert.FromBase64String(answer.CryptedSubject), saltByteArray, IVBinary.ToByteArray());
                                // The remaining open time arrives as encrypted text, and int.Parse
                                // throws on any non-numeric result.
                                finalMessage.RemainingOpenTime = int.Parse(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.CryptedMaxOpenTime)));

                                #region List file
                                if (!string.IsNullOrEmpty(answer.CryptedFiles))
                                {
                                    List<FileMetaData> fileList = SerializationHelper.DeserializeFromJson<List<FileMetaData>>(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.CryptedFiles)));
                                    // The file metadata carries the same key and IV as the body,
                                    // so downloaded files are decrypted with the same key.
                                    finalMessage.FilesMetaData = new SecureFiles()
                                    {
                                        msgID = new Guid(msgGuid),
                                        Key = crKey,
                                        IV = crIv,
                                        Files = fileList
                                    };
                                    if (fileList != null && fileList.Count > 0)
                                    {

                                        // Flags the message as holding final signed files when any
                                        // file has DocumentIntegrity, and as needing signatures
                                        // when any file has NeedSignature.
                                        finalMessage.ContainsFinalVersionSignedFiles = (fileList.Where(x => x.DocumentIntegrity != null).Count()) > 0;
                                        finalMessage.ContainsSignsFiles = (fileList.Where(x => x.NeedSignature).Count()) > 0;
                                    }
                                }
                                #endregion


                                #region Sign
                                if (answer.CryptedManifestRecipient != null)
                                {
                                    try
                                    {
                                        // A manifest failure is logged and leaves
                                        // SignCurrentRecipient null. It does not fail the whole
                                        // read.
                                        finalMessage.SignCurrentRecipient = SerializationHelper.DeserializeFromJson<ManifestRecipient>(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.CryptedManifestRecipient)));
                                    } catch (Exception ex)
                                    {
                                        ExceptionHelper.Log("Unable to decrypt manifest recipient", ex);
                                    } 
                                }
                                if (answer.CryptedManifestRecipientList != null)
                                {
                                    try
                                    {
                                        // The recipient list is handled the same way: it is logged
                                        // on failure and left null.
                                        finalMessage.SignRecipientsList = SerializationHelper.DeserializeFromJson<List<ManifestRecipientReturn>>(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.CryptedManifestRecipientList)));
                                    } catch (Exception ex)
                                    {
                                        ExceptionHelper.Log("Unable to decrypt manifest recipient list", ex);
                                    } 
                                }
                                #endregion

                                if (answer.CrypteExtendTokenId != null)
                                {
                                    // The extend token is returned to the caller, who can pass it
                                    // with the message id to ExtenMessageLive.
                                    finalMessage.ExtendMessageToken = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.CrypteExtendTokenId)));
                                }

                                // The id returned is the one the key endpoint gave, after any
                                // digit-code change on the older path.
                                finalMessage.MessageId = new Guid(msgGuid);

                                #region Reply
                                if (!string.IsNullOrEmpty(answer.ReplyID))
                                {
                                    // A present reply id is decrypted, registered on the server as
                                    // a clear Guid, and returned as RepID.
                                    Guid guidReplyID = new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(answer.ReplyID)));
                                    endPoint.RegisterReply(new JalvaVex.RegisterReplyArgs()
                                    {
                                        ReplyID = guidReplyID
                                    });
                                    finalMessage.RepID = guidReplyID;
                                }

                                #endregion
                                #region CallBack parameters
                                if (!string.IsNullOrEmpty(answer.CryptedCallBackKeys))
                                {
                                    // Callback keys and parameters are returned decrypted only
                                    // when the server sent them.
                                    finalMessage.CallBackParametersKeys = HandShakeHelper.DecryptStringFromBase64(handShake, answer.CryptedCallBackKeys);
                                }
                                if (!string.IsNullOrEmpty(answer.CryptedCallBackParameters))
                                {
                                    finalMessage.CallBackParameters = HandShakeHelper.DecryptStringFromBase64(handShake, answer.CryptedCallBackParameters);
                                }
                                #endregion
                                // Both dates are parsed with the fr-CA culture, so the decrypted
                                // text must match that culture's format. Otherwise the catch
                                // reports 500.
                                finalMessage.CreatedDate = DateTime.Parse(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.MessageCreatedDate)), new System.Globalization.CultureInfo("fr-CA"));
                                finalMessage.ExpireOn = DateTime.Parse(HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(answer.CryptedExpireOn)), new System.Globalization.CultureInfo("fr-CA"));
                                // Status and Data are taken from the server only after everything
                                // above has been decrypted.
                                finalMessage.Status = answer.Status;
                                finalMessage.Data = answer.Data;
                            }
                            else
                            {
                                // A non-200 message answer is passed to the caller without any
                                // decryption.
                                finalMessage.Status = answer.Status;
                                finalMessage.Data = answer.Data;
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Even if the message was partly decrypted, the response keeps whatever fields
                // were already set, but its status becomes 500.
                finalMessage.Status = 500;
                finalMessage.Data = e.Message;
            }

            return finalMessage;
        }

        /// <summary>
        /// Extend message live
        /// </summary>
        /// <param name="args">Message ID, extend message token and endpoint configuration</param>
        public static bool ExtenMessageLive(ExtenMessageLiveArgs args)
        {
            try
            {
                // Both the message id and the extend token from GetMessage are required. If either
                // is empty, no request is made.
                if (args.MessageID != Guid.Empty && args.ExtendMessageToken != Guid.Empty)
                {
                    using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
                    {
                        var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);

                        if (handShake.HandShakeID != Guid.Empty)
                        {
                            // Both Guids are sent as their encrypted 16-byte forms under the same
                            // handshake.
                            var cryptedMessageId = HandShakeHelper.EncryptBinaryToB64(handShake, args.MessageID.ToByteArray());
                            var cryptedExtendMessageToken = HandShakeHelper.EncryptBinaryToB64(handShake, args.ExtendMessageToken.ToByteArray());

                            if (endPoint.ExtendMessageLive(new JalvaVex.ExtendMessageLiveTimeArgs()
                            {
                                CryptedHandShakeID = handShake.CryptedHandShakeID,
                                CryptedMessageId = cryptedMessageId,
                                CryptedExtendMessageToken = cryptedExtendMessageToken
                            }).Status == 200)
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// Get envelopes from the input parameters required
        /// </summary>
        /// <param name="args">Envelope arguments with the email recipient</param>
        /// <returns>Envelope of the recipient</returns>
        public static GetEnveloppeResponse GetEnveloppe(GetEnveloppeArgs args)
        {
            // Wraps the single Destination email into a one-recipient GetEnvelopes call and
            // returns its first answer. The recipient has no phone, so TFA stays None. When the
            // handshake is refused or the token request fails, Answers is empty and this returns
            // null.
            return (GetEnvelopes(new GetEnvelopesArgs()
            {
                EndPointConfigurationName = args.EndPointConfigurationName,
                EndPointUri = args.EndPointUri,
                Serial = args.Serial,
                ApiUser = args.ApiUser,
                ApiPassword = args.ApiPassword,
                AuthorizedExtensions = args.AuthorizedExtensions,
                CallBackParameters = args.CallBackParameters,
                CultureID = args.CultureID,
                MaximumReplyOpenTime = args.MaximumReplyOpenTime,
                NotifyWhenRead = args.NotifyWhenRead,
                Recipients = new List<JalvaVex.Recipient>()
                {
                    new JalvaVex.Recipient()
                    {
                        Email = args.Destination,
                    }
                },
                ReplyExpirationHours = args.ReplyExpirationHours,
                ReplyOptions = args.ReplyOptions,
                ReplyToAPI = args.ReplyToAPI,
                Subject = args.Subject,
            })).Answers.FirstOrDefault();
        }

        /// <summary>
        /// Requests one reply envelope per recipient. Each envelope URL is decrypted, marked with
        /// "&amp;enveloppe=true" and any reply options, and its query is read to recover the reply
        /// id. No exception is caught here. Recipients whose token request fails get no entry,
        /// while a failed envelope call still adds an entry with its status.
        /// </summary>
        public static GetEnvelopesResponse GetEnvelopes(GetEnvelopesArgs args)
        {
            GetEnvelopesResponse enveloppes = new GetEnvelopesResponse();
            using (JalvaVex._0217SoapClient endPoint = EndPointHelper.GetEndPoint<JalvaVex._0217SoapClient>(args))
            {
                enveloppes.Answers = new List<GetEnveloppeResponse>();

                // One handshake is created before the loop and used for every recipient, so every
                // ciphertext in this call belongs to the same handshake.
                var handShake = HandShakeHelper.GenerateHandShakeKey<JalvaVex._0217SoapClient>(args);
                foreach (var recipient in args.Recipients)
                {
                    // The handshake check sits inside the loop. A refused handshake therefore
                    // skips every recipient and leaves Answers empty.
                    if (handShake.HandShakeID != Guid.Empty)
                    {
                        var crUser = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiUser.ToByteArray());

                        // A new token is requested for each recipient. Only a 200 answer leads to
                        // an envelope request for that recipient.
                        var answer = endPoint.GetRequestToken(new JalvaVex.GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(handShake, LicenceHelper.DeviceID),
                            CryptedHandShakeID = handShake.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(handShake, args.ApiPassword.ToByteArray()),
                            User = crUser
                        });
                        if (answer.Status == 200)
                        {
                            var crSubject = HandShakeHelper.EncryptStringToB64(handShake, args.Subject);
                            var crCultureId = HandShakeHelper.EncryptStringToB64(handShake, args.CultureID);
                            // The open time and expiration hours are sent as their string forms,
                            // encrypted.
                            var crMaxOpenTime = HandShakeHelper.EncryptStringToB64(handShake, args.MaximumReplyOpenTime.ToString());
                            var crReplyExpiration = HandShakeHelper.EncryptStringToB64(handShake, args.ReplyExpirationHours.ToString());

                            string crCallBackParameters = null;
                            if (!string.IsNullOrEmpty(args.CallBackParameters))
                            {
                                crCallBackParameters = HandShakeHelper.EncryptStringToB64(handShake, args.CallBackParameters);
                            }

                            // Stays null, not an empty array, when no extension is given or none
                            // passes MimeHelper.IsValidExtension.
                            string[] crAuthorizedExtensions = null;
                            if (args.AuthorizedExtensions != null && args.AuthorizedExtensions.Length > 0)
                            {
                                List<string> crAuthorizedExtensionsLst = new List<string>();
                                foreach (var extension in args.AuthorizedExtensions)
                                {
                                    // Validate if it's a valid extension
                                    if (MimeHelper.IsValidExtension(extension))
                                    {
                                        // Valid extensions are lowercased before encryption, so
                                        // "PDF" is sent as "pdf".
                                        crAuthorizedExtensionsLst.Add(HandShakeHelper.EncryptStringToB64(handShake, extension.ToLower()));
                                    }
                                }
                                if (crAuthorizedExtensionsLst.Count > 0)
                                {
                                    crAuthorizedExtensions = crAuthorizedExtensionsLst.ToArray();
                                }
                            }

                            var recipientAnswer = new GetEnveloppeResponse();

                            var crDestination = HandShakeHelper.EncryptStringToB64(handShake, recipient.Email);

                            // A recipient with a phone gets SMS second-factor mode with the
                            // encrypted phone. Otherwise the mode stays None and the contact is
                            // null.
                            JalvaVex.TFAMode tfaMode = JalvaVex.TFAMode.None;
                            String crTFAContact = null;
                            if (!String.IsNullOrEmpty(recipient.Phone)) {
                                tfaMode = JalvaVex.TFAMode.SMS;
                                crTFAContact = HandShakeHelper.EncryptStringToB64(handShake, recipient.Phone);
                            }
                           

                            var env = endPoint.GetEnveloppe(new JalvaVex.GetEnveloppeArgs()
                            {
                                AccessKey = answer.GranttAccessKey,
                                User = crUser,
                                Serial = args.Serial,
                                CryptedHandShakeID = handShake.CryptedHandShakeID,
                                CultureID = crCultureId,
                                Subject = crSubject,
                                Destination = crDestination,
                                MaxExpirationDelais = crReplyExpiration,
                                MaxOpenTime = crMaxOpenTime,
                                ReplyToAPI = args.ReplyToAPI,
                                CallBackParameters = crCallBackParameters,
                                NotifyWhenRead = args.NotifyWhenRead,
                                AutorizedExtension = crAuthorizedExtensions,
                                CryptedTFAContact = crTFAContact,
                                TFA = tfaMode
                            });

                            if (env.Status == 200)
                            {
                                // The envelope URL comes back encrypted under the handshake and is
                                // decrypted before parameters are appended to it.
                                var decryptedUrl = HandShakeHelper.DecryptStringFromBytes(handShake, Convert.FromBase64String(env.URL));

                                // On ajoute la propriété enveloppe
                                decryptedUrl += "&enveloppe=true";

                                if (args.ReplyOptions != null)
                                {
                                    // Reply options are turned into JSON, then into base64 through
                                    // SerializeStringToBase64, and then URL-encoded into the opt
                                    // parameter.
                                    var customConfig = SerializationHelper.SerializeStringToBase64(SerializationHelper.SerializeToJson(args.ReplyOptions));
                                    decryptedUrl += "&opt=" + HttpUtility.UrlEncode(customConfig);
                                }

                                // new Uri throws on a malformed result, and the exception reaches
                                // the caller.
                                recipientAnswer.Url = new Uri(decryptedUrl);
                                // Uri.Query starts with '?', which Substring(1) removes before
                                // splitting on &.
                                var parameters = recipientAnswer.Url.Query.Substring(1).Split('&');
                                byte[] key = null;
                                byte[] iv = null;
                                Guid RepId = Guid.Empty;
                                foreach (var param in parameters)
                                {
                                    int prmSplitPos = param.IndexOf('=');
                                    // The value is everything after the first '=', so base64
                                    // padding in k or riv is kept.
                                    string[] parameter = new string[] { param.Substring(0, prmSplitPos), param.Substring(prmSplitPos + 1) };
                                    switch (parameter[0].ToLower())
                                    {
                                        case "k":
                                            // k and riv are URL-decoded, then decoded from base64,
                                            // and kept as the key and IV.
                                            key = Convert.FromBase64String(HttpUtility.UrlDecode(parameter[1]));
                                            break;
                                        case "riv":
                                            iv = Convert.FromBase64String(HttpUtility.UrlDecode(parameter[1]));
                                            break;
                                        case "repemail":
                                            // repemail is decrypted with the k and riv values
                                            // already read. This only works when both appear
                                            // before repemail in the query.
                                            RepId = new Guid(CryptoHelper.DecryptBinaryFromBytes(Convert.FromBase64String(HttpUtility.UrlDecode(parameter[1])), key, iv, PaddingMode.PKCS7));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // RepID stays Guid.Empty when the URL has no repemail parameter.
                                recipientAnswer.RepID = RepId;
                            }
                            // The recipient and the envelope status are recorded even when the
                            // envelope call failed. In that case Url and RepID stay unset.
                            recipientAnswer.Recipient = recipient;
                            recipientAnswer.StatusCode = env.Status;
                            enveloppes.Answers.Add(recipientAnswer);
                        }
                    }
                }
            }

            return enveloppes;
        }
    }
}
