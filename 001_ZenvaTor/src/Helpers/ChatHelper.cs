/*
 * Builds two matching chat links for a sender and a party, then sends the party's link, encrypted,
 * to the SOAP service so it can be shared with the party's coordonate. The sender's own link is
 * returned through the out parameter, and it is set before any service call, so the caller gets it
 * even when the share fails. The handshake key is made first, then the endpoint is opened, a
 * request token is obtained, and its granted access key is used for ShareChat. The result is an
 * HTTP-style status: 500, 403 or whatever status the service returns.
 */
using System;
using System.Text;
using System.Web;
using ZenvaTor.Models.Args;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    public static class ChatHelper
    {
        /// <summary>
        /// share a chat link to the party's coordonate
        /// </summary>
        public static int ShareChatLink(ShareChatLinkArgs args, out string myLink)
        {
            // Each hash is the Base64 text of a new random GUID, so the two tokens built below are
            // different on every call.
            var myHash = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            var yourHash = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            // The two JSON objects swap To and From, so each side's token names the other side as
            // the one it sends to.
            var yourKeys = "{\"To\":\"" + myHash + "\",\"From\": \"" + yourHash + "\"}";
            var myKeys = "{\"From\":\"" + myHash + "\",\"To\": \"" + yourHash + "\"}";
            // Base64 of the UTF-8 JSON keeps the token free of quotes and braces in the query
            // string. It can still hold '+', '/' and '=', which is why it is URL-encoded further
            // down.
            var myToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(myKeys));
            var yourToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(yourKeys));
            // The culture is compared in lower case. "fr-CA" picks the French page, "EN-CA" picks
            // the English page, and any other culture keeps this French default.
            var platformPath = "clavardage-securite.aspx";
            switch (args.CultureID.ToLower())
            {
                case "fr-ca":
                    platformPath = "clavardage-securite.aspx";
                    break;
                case "en-ca":
                    platformPath = "secure-chat.aspx";
                    break;
                default:
                    break;
            }

            // The party's link carries the partyToken and uses the sender's name as its title. The
            // sender's own link carries the myToken and uses the session name as its title.
            var yourLink = "https://www.sharing-portal.example/" + platformPath + "?partyToken=" + HttpUtility.UrlEncode(yourToken) + "&title=" + HttpUtility.UrlEncode(args.MyName);
            myLink = "https://www.sharing-portal.example/" + platformPath + "?myToken=" + HttpUtility.UrlEncode(myToken) + "&title=" + HttpUtility.UrlEncode(args.SessionName);
            var handShakeKey = HandShakeHelper.GenerateHandShakeKey<_0217SoapClient>(args);
            // A missing handshake key, or one with no Key, returns 500 before any endpoint is
            // opened.
            if (handShakeKey == null || handShakeKey.Key == null)
            {
                return 500;
            }

            using (var soap = EndPointHelper.GetEndPoint<_0217SoapClient>(args))
            {
                // All three credential GUIDs must be non-empty. If any one is Guid.Empty, the
                // method returns 403 without calling the service.
                if (args.ApiUser != Guid.Empty && args.ApiPassword != Guid.Empty && args.Serial != Guid.Empty)
                {
                    // The user is encrypted once and the same value is sent to both
                    // GetRequestToken and ShareChat.
                    var encryptedUser = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiUser.ToByteArray());

                    var grantKeyAnswer = soap.GetRequestToken(new GetRequestTokenArgs
                    {
                        Serial = args.Serial,
                        DeviceID = !string.IsNullOrEmpty(LicenceHelper.DeviceID) ? HandShakeHelper.EncryptStringToB64(handShakeKey, LicenceHelper.DeviceID) : null,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        Password = HandShakeHelper.EncryptBinaryToB64(handShakeKey, args.ApiPassword.ToByteArray()),
                        User = encryptedUser
                    });
                    // The coordonate and the link are encrypted with the same handshake key whose
                    // CryptedHandShakeID goes with the request.
                    var encryptedPartnerCoordonate = HandShakeHelper.EncryptStringToB64(handShakeKey, args.Coordonate);
                    var encryptedLink = HandShakeHelper.EncryptStringToB64(handShakeKey, yourLink);
                    var shareAnswer = soap.ShareChat(new ShareChatArgs()
                    {
                        AccessKey = grantKeyAnswer.GranttAccessKey,
                        Serial = args.Serial,
                        CryptedCoordonate = encryptedPartnerCoordonate,
                        CryptedHandShakeID = handShakeKey.CryptedHandShakeID,
                        CryptedLink = encryptedLink,
                        ShareChatMode = args.ShareMode,
                        User = encryptedUser,
                        CultureID = args.CultureID
                    });

                    return shareAnswer.Status;
                }

                return 403;
            }

        }
    }
}
