/*
 * Each method opens a SEMS_APISoapClient endpoint from its args and makes a new handshake for that
 * same client type. It then sends the handshake's CryptedHandShakeID with the request, so no
 * handshake is reused between calls.
 */
using ZenvaTor.Models.Args;
using ZenvaTor.SEMS.JalvaVex;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Calls the SEMS service that keeps a key half of each message and sends its mail.
    /// </summary>
    public static class SEMSHelper
    {
        public static bool SEND(SendArgs args)
        {
            using (var endPoint = EndPointHelper.GetEndPoint<SEMS_APISoapClient>(args))
            {
                var handShake = HandShakeHelper.GenerateHandShakeKey<SEMS_APISoapClient>(args);
                // The mail object is sent as JSON text rather than as a SOAP type.
                var answer = endPoint.SEND(new SENDArgs()
                {
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    SEMS = args.SEMS,
                    Mail = SerializationHelper.SerializeToJson(args.Mail)
                });
                return answer.Status == 200;
            }
        }

        public static bool SetAB42(SetA42BArgs args)
        {
            using (var endPoint = EndPointHelper.GetEndPoint<SEMS_APISoapClient>(args))
            {
                var handShake = HandShakeHelper.GenerateHandShakeKey<SEMS_APISoapClient>(args);
                // Only A42B goes through the handshake encryption; SEMSID is sent as given.
                var answer = endPoint.SetAB42(new SetAB42Args()
                {
                    CryptedHandShakeID = handShake.CryptedHandShakeID,
                    SEMSID = args.SEMSID,
                    CryptedA42B = HandShakeHelper.EncryptStringToB64(handShake, args.A42B)
                });
                // Any status other than 200 gives false, while a failing call throws because
                // nothing here catches it.
                return answer.Status == 200;
            }
        }
    }
}
