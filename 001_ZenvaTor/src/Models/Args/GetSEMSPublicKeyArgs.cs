/*
 * Holds the inputs for a public key request: an endpoint name and Uri, an authorization token, a
 * handshake key and IV, and an optional crypted object. The public constructors that take an
 * endpoint chain to a private one that sets the token, key, IV and crypted object, then copy both
 * endpoint fields from the given configuration.
 */
namespace ZenvaTor.Models.Args
{
    using ZenvaTor.Models.Contract;
    using ZenvaTor.Models.Entity;
    using System;

    public class GetSEMSPublicKeyArgs : IEndPointConfiguration, IEndPointName, IUriBindingConfiguration, ISECryptedObject
    {
        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        public Guid SEMSAutorizationToken { get; set; }

        public byte[] MessageHandShakeKey { get; set; }

        public byte[] MessageHandShakeIV { get; set; }

        public BaseSECryptedObject CryptedObject { get; set; }

        public GetSEMSPublicKeyArgs() { }

        /// <summary>
        /// Forwards null as the crypted object, so CryptedObject stays null.
        /// </summary>
        public GetSEMSPublicKeyArgs(IEndPointConfiguration endPoint, Guid semsAutorizationToken, byte[] messageHandShakeKey, byte[] messageHandShakeIV) :
            this(endPoint, semsAutorizationToken, messageHandShakeKey, messageHandShakeIV, null)
        { }

        private GetSEMSPublicKeyArgs(Guid semsAutorizationToken, byte[] messageHandShakeKey, byte[] messageHandShakeIV, BaseSECryptedObject cryptedObject)
        {
            this.SEMSAutorizationToken = semsAutorizationToken;
            // Keeps references to the caller's arrays rather than copies of them.
            this.MessageHandShakeKey = messageHandShakeKey;
            this.MessageHandShakeIV = messageHandShakeIV;
            this.CryptedObject = cryptedObject;
        }

        /// <summary>
        /// Runs the private constructor first and only then reads endPoint, so a null endPoint
        /// throws after the other fields are already set.
        /// </summary>
        public GetSEMSPublicKeyArgs(IEndPointConfiguration endPoint, Guid semsAutorizationToken, byte[] messageHandShakeKey, byte[] messageHandShakeIV, BaseSECryptedObject cryptedObject) :
            this(semsAutorizationToken, messageHandShakeKey, messageHandShakeIV, cryptedObject)
        {
            this.EndPointUri = endPoint.EndPointUri;
            this.EndPointConfigurationName = endPoint.EndPointConfigurationName;
        }
    }
}
