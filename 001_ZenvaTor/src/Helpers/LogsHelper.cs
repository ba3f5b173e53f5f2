/*
 * Fetches message logs from the SOAP service, either one log by message or tracking ID, or a list
 * over a From/To range. Both methods follow the same order: a handshake for an AES key, then the
 * encrypted user and password sent to GetRequestToken for an access key. The log request follows,
 * carrying that key and the crypted handshake ID. Logs come back as base64 AES-GCM envelopes
 * holding a JSON list of MessageLog, decrypted with the same handshake. Caught exceptions are
 * reported through Status and Data instead of propagating.
 */
using System;
using System.Linq;
using System.Net;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class LogsHelper
    {
        public static GetLogResponse GetLog(GetLogArgs args)
        {
            var response = new GetLogResponse();
            try
            {
                // Exactly one of MessageID and TrackingID must be set. Both set or both empty is
                // rejected as BadRequest before any network call.
                if (args.MessageID != Guid.Empty && args.TrackingID != Guid.Empty)
                {
                    StatusHelper.SetStatus(HttpStatusCode.BadRequest, response);
                    response.Data = $"You must provide only one value between MessageID and TrackingID";

                    return response;
                }

                if (args.MessageID == Guid.Empty && args.TrackingID == Guid.Empty)
                {
                    StatusHelper.SetStatus(HttpStatusCode.BadRequest, response);
                    response.Data = $"You must provide at least one value between MessageID and TrackingID";

                    return response;
                }

                using (var proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                    // A missing key returns null rather than a response object, unlike every other
                    // exit of this method.
                    if (hand.Key == null)
                        return null;

                    // With an empty HandShakeID the initial response is returned unchanged, its
                    // status never set.
                    if (hand.HandShakeID != Guid.Empty)
                    {
                        var user = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiUser.ToByteArray());

                        // The device ID comes from LicenceHelper.DeviceID and is sent, encrypted,
                        // only when non-empty.
                        var grantan = proxy.GetRequestToken(new GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(hand, LicenceHelper.DeviceID),
                            CryptedHandShakeID = hand.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiPassword.ToByteArray()),
                            User = user
                        });

                        // Both IDs are encrypted and sent, the unset one as Guid.Empty.
                        var messageID = HandShakeHelper.EncryptBinaryToB64(hand, args.MessageID.ToByteArray());
                        var trackingID = HandShakeHelper.EncryptBinaryToB64(hand, args.TrackingID.ToByteArray());

                        var answer = proxy.GetMessageLog(new GetMessageLogArgs()
                        {
                            CryptedHandShakeID = hand.CryptedHandShakeID,
                            Serial = args.Serial,
                            AccessKey = grantan.GranttAccessKey,
                            User = user,
                            MessageID = messageID,
                            UserLogSerial = args.UserLogSerial,
                            TrackingID = trackingID
                        });

                        // A fresh response replaces the earlier one, so only this answer's fields
                        // are returned.
                        response = new GetLogResponse();
                        if (answer.Status == 200)
                        {
                            // Only the first entry of the decrypted list is kept, and an empty
                            // list gives a null Log.
                            MessageLog log = SerializationHelper.DeserializeFromJson<System.Collections.Generic.List<MessageLog>>(HandShakeHelper.DecryptStringFromBytes(hand, Convert.FromBase64String(answer.CryptedLog))).FirstOrDefault();

                            response.Log = log;
                        }

                        response.Data = answer.Data;
                        response.Status = answer.Status;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions become a 500 status carrying the exception text.
                StatusHelper.SetStatus(HttpStatusCode.InternalServerError, response, ex.ToString());
            }

            return response;
        }

        public static GetLogsResponse GetLogs(Models.Args.GetLogsArgs args)
        {
            var getLogsResponse = new GetLogsResponse();

            // Status starts at 500 so that an empty HandShakeID or a thrown exception still
            // reports failure. A caught exception puts its text in Data.
            getLogsResponse.Status = 500;

            try
            {
                using (var proxy = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
                {
                    var hand = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);

                    // There is no null-key check here, so the HandShakeID test alone gates the
                    // requests.
                    if (hand.HandShakeID != Guid.Empty)
                    {
                        var user = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiUser.ToByteArray());

                        var grantan = proxy.GetRequestToken(new GetRequestTokenArgs()
                        {
                            Serial = args.Serial,
                            DeviceID = string.IsNullOrEmpty(LicenceHelper.DeviceID) ? null : HandShakeHelper.EncryptStringToB64(hand, LicenceHelper.DeviceID),
                            CryptedHandShakeID = hand.CryptedHandShakeID,
                            Password = HandShakeHelper.EncryptBinaryToB64(hand, args.ApiPassword.ToByteArray()),
                            User = user
                        });

                        var answer = proxy.GetLogs(new JalvaVex.GetLogsArgs()
                        {
                            From = args.From,
                            To = args.To,
                            CryptedHandShakeID = hand.CryptedHandShakeID,
                            Serial = args.Serial,
                            AccessKey = grantan.GranttAccessKey,
                            User = user,
                            UserLogSerial = args.UserLogSerial
                        });

                        if (answer.Status == 200)
                        {
                            // A 200 answer has its whole MessageLog list decrypted and kept. Other
                            // statuses leave Logs unset but still copy Status and Data.
                            var logs = SerializationHelper.DeserializeFromJson<System.Collections.Generic.List<MessageLog>>(HandShakeHelper.DecryptStringFromBytes(hand, Convert.FromBase64String(answer.CryptedLogs)));

                            getLogsResponse.Logs = logs;
                        }

                        getLogsResponse.Status = answer.Status;
                        getLogsResponse.Data = answer.Data;
                    }
                }
            }
            catch (Exception ex)
            {
                getLogsResponse.Data = ex.ToString();
            }


            return getLogsResponse;
        }
    }
}
