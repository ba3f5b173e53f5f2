using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.JSON;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Uploads the attachments of a send, encrypted with the handshake's files-and-body key, to
    /// the service's domain root; the returned entries describe them in the send.
    /// </summary>
    public class FileHelper
    {
        // Route relative to the server domain root, beside the handshake's.
        private const string UploadRoute = "api/0325/Upload/";

        public List<UploadFiles> UploadFiles(MutliRecipientArgs args, HandShake handShake, Guid replyID, int nbThreads)
        {
            return Upload(args, handShake, args.FilesList, replyID, nbThreads);
        }

        public IEnumerable<UploadFiles> UploadLargeFiles(MutliRecipientArgs args, HandShake handShake, Guid replyID, int nbThreads)
        {
            return Upload(args, handShake, args.FilesPath.Select(path => new FileArgs(File.ReadAllBytes(path), Path.GetFileName(path), GetMimeType(path))), replyID, nbThreads);
        }

        public static string GetMimeType(string fileName)
        {
            return MimeMapping.GetMimeMapping(fileName);
        }

        private static List<UploadFiles> Upload(MutliRecipientArgs args, HandShake handShake, IEnumerable<FileArgs> files, Guid replyID, int nbThreads)
        {
            var root = EndPointHelper.GetDomainUri<_0217SoapClient>(args);
            return files.AsParallel().AsOrdered().WithDegreeOfParallelism(Math.Max(1, nbThreads))
                .Select(file => UploadFile(root, handShake, file, replyID)).ToList();
        }

        private static UploadFiles UploadFile(string root, HandShake handShake, FileArgs file, Guid replyID)
        {
            var crypted = CryptoHelper.EncryptBinary(file.Binary, handShake.FilesAndBodyKey, handShake.FilesAndBodyIV, PaddingMode.PKCS7);
            var upload = new UploadFiles()
            {
                UniqueName = Guid.NewGuid().ToString(),
                RealFileName = file.FileName,
                BytesLenght = file.Binary.LongLength,
                CryptedHandShakeID = handShake.CryptedHandShakeID,
                OrderPart = file.ChunckPart,
                TotalPart = file.TotalPart,
                Hash = CryptoHelper.GetSHA512HashOfBytes(crypted),
                SHA512 = CryptoHelper.GetSHA512HashOfBytes(file.Binary)
            };
            var part = new FilePart() { part = (int)file.ChunckPart, b64 = Convert.ToBase64String(crypted), sha512 = upload.Hash };

            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=UTF-8";
                // A refused part answers with an HTTP error, which throws and ends the send as 500.
                // A reply id, when given, follows as one more segment of the route.
                client.UploadString(root + UploadRoute + handShake.CryptedHandShakeID + "/" + upload.UniqueName + (replyID == Guid.Empty ? "" : "/" + replyID), "PUT", SerializationHelper.SerializeToJson(part));
            }
            return upload;
        }
    }
}
