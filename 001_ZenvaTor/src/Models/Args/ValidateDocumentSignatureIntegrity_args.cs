/*
 * Prepares a signature-integrity check for a document identified by its SHA-512 hash, by a file
 * path, or both; credentials and endpoint come from BaseAuthenticateArgs. Every constructor routes
 * through SetParameters, so an instance never leaves construction without a hash. It throws
 * instead when neither a hash nor a path is given, or when both are given and they disagree.
 */
using ZenvaTor.Helpers;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using System;

namespace ZenvaTor.Models.Args
{
    public class ValidateDocumentSignatureIntegrity_args : BaseAuthenticateArgs
    {
        
        public String FilePath { get; private set; }
        public String FileSHA512 { get; private set; }
        public ValidateDocumentSignatureIntegrity_args(string endpointConfigName, Guid serial, Guid apiUser, Guid apiPassword, string fileSHA512, string filePath=null) : base(endpointConfigName, serial, apiUser, apiPassword)
        {
            SetParameters(fileSHA512, filePath);
        }
        public ValidateDocumentSignatureIntegrity_args(Uri endpointURI, Guid serial, Guid apiUser, Guid apiPassword, string fileSHA512, string filePath=null) : base(endpointURI, serial, apiUser, apiPassword)
        {
            SetParameters(fileSHA512, filePath);
        }
        /// <summary>
        /// A call that passes five arguments, ending in one string, binds here and not to the
        /// overload above with an optional filePath. C# prefers the candidate that needs no default
        /// values, so that string is treated as a path, not a hash.
        /// </summary>
        public ValidateDocumentSignatureIntegrity_args(Uri endpointURI, Guid serial, Guid apiUser, Guid apiPassword, string filePath) : base(endpointURI, serial, apiUser, apiPassword)
        {
            SetParameters(null, filePath);
        }
        public ValidateDocumentSignatureIntegrity_args(string endpointConfigName, Guid serial, Guid apiUser, Guid apiPassword, string filePath) : base(endpointConfigName, serial, apiUser, apiPassword)
        {
            SetParameters(null, filePath);
        }
        private void SetParameters(string sha512,string filePath) {
            FileSHA512 = sha512;
            FilePath = filePath;
            // Empty strings count as missing; for example fileSHA512 "" with filePath null throws
            // here.
            if (string.IsNullOrEmpty(FileSHA512) && string.IsNullOrEmpty(FilePath))
            {
                throw new Exception("You must provide a file hash or a file path");
            }
            if (!string.IsNullOrEmpty(FilePath))
            {
                // Hashing reads the file at this point, so a missing or unreadable path fails
                // inside the constructor.
                var filehash = CryptoHelper.GetSHA512OfFile(filePath, true);
                if (!string.IsNullOrEmpty(FileSHA512))
                {
                    // Plain string inequality, so two hashes that differ only in letter case are
                    // treated as different and throw.
                    if (filehash != FileSHA512)
                    {
                        throw new Exception("Hash do not match the fileHash. Leave filePath blank if you use fileHash approch or use the constructor for file path");
                    }
                }
                else {
                    FileSHA512 = filehash;
                }
            }
        }
    }
}
