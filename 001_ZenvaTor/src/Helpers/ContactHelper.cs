/*
 * Sends a list of users to the SOAP service for syncing and always returns a SyncUsersAnswer
 * instead of letting a failure inside the try block escape. It checks the list, builds a handshake
 * key, gets a request token, then serializes the list to JSON, encrypts it and calls SyncUsers
 * with the granted access key. Token failures pass back the token answer's status and data.
 * Exceptions become status 400 for a bad list and 500 for anything else.
 */
using System;
using ZenvaTor.Helpers.Exceptions;
using ZenvaTor.Models.Args;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class ContactHelper
    {
        public static SyncUsersAnswer ImportUsers(ImportUsersArgs args)
        {
            // This default answer is the one that is filled in when the token call fails or an
            // exception is caught. A successful SyncUsers call replaces it.
            var answer = new SyncUsersAnswer();
            using (var soap = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                try
                {
                    // A null or empty list throws here, before any handshake or service call. The
                    // catch below turns this into status 400.
                    if (args.UserList == null || args.UserList.Count == 0)
                    {
                        throw new InvalidListException("Invalid list, list is null or empty");
                    }

                    var handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);
                    var encryptedUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    var grantKeyAnswer = soap.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = encryptedUser
                    });

                    // When the token status is anything other than 200, that status and its data
                    // are copied into the answer and SyncUsers is not called.
                    if (grantKeyAnswer.Status != 200)
                    {
                        answer.Status = grantKeyAnswer.Status;
                        answer.Data = grantKeyAnswer.Data;
                    }
                    else
                    {
                        // The whole list is sent as one encrypted JSON string, using the same
                        // handshake key as the token request.
                        var serializedList = SerializationHelper.SerializeToJson(args.UserList);
                        var encryptedList = HandShakeHelper.EncryptStringToB64(handShakeKey, serializedList);
                        answer = soap.SyncUsers(new SyncUsersArgs()
                        {
                            AccessKey = grantKeyAnswer.GranttAccessKey,
                            CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                            Serial = args.Serial,
                            User = encryptedUser,
                            UserList = encryptedList
                        });

                        // A non-200 sync status is only logged. The service's answer is still
                        // returned unchanged.
                        if (answer.Status != 200)
                        {
                            ExceptionHelper.Log($"Unable to sync users. Status code was {answer.Status} reason is : {answer.Data}", null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelper.Log("Error with contact helper. Code exited with: " + ex.Message, null);
                    answer.Data = ex.Message;
                    // Only InvalidListException maps to 400. Any other exception, including one
                    // thrown by the service calls, maps to 500, and its message becomes the
                    // answer's Data.
                    if (ex is InvalidListException)
                    {
                        answer.Status = 400;
                    }
                    else
                    {
                        answer.Status = 500;
                    }

                }
                return answer;
            }
        }
    }
}
