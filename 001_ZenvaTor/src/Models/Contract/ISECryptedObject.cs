/*
 * Bundles a crypted object with an authorization token Guid and the handshake key and IV bytes.
 */
using System;
using ZenvaTor.Models.Entity;

namespace ZenvaTor.Models.Contract
{
    public interface ISECryptedObject
    {
        Guid SEMSAutorizationToken { get; set; }
        byte[] MessageHandShakeKey { get; set; }
        byte[] MessageHandShakeIV { get; set; }
        BaseSECryptedObject CryptedObject { get; set; }
    }
}
