using ZenvaTor.Models.Contract;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Entity
{
	/// <summary>
	/// Used to transport a list of files to upload at a secure endpoint with a license context
	/// </summary>
	public class FileUploadLargeFileContainer : ILocalFile, IAuthenticatedEndpoint
    {
        /// <summary>
        /// Large-file variant that uploads from paths on disk. Only one endpoint form is filled by
        /// each constructor.
        /// </summary>
        public Guid ApiPassword { get; set; }

        public Guid ApiUser { get; set; }

        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        public List<string> FilesPath { get; set; }

        public Guid Serial { get; set; }
        /// <summary>
        /// MailID is not set by any constructor and stays Guid.Empty until assigned.
        /// </summary>
        public Guid MailID { get; set; }

		/// <summary>
		/// Initialize a new upload container to a remote endpoint
		/// </summary>
		/// <param name="endPointUri">The URI of the endpoint that will receive the upload request</param>
		/// <param name="serial">The license serial</param>
		/// <param name="user">The license user</param>
		/// <param name="psw">The license password</param>
		/// <param name="filesPath">A list of file path to upload</param>
		public FileUploadLargeFileContainer(Uri endPointUri, Guid serial, Guid user, Guid psw, List<string> filesPath) : this(serial, user, psw, filesPath)
        {
            EndPointUri = endPointUri;
        }
		/// <summary>
		/// Initialize a new upload container a local configuration in WCF C# client
		/// </summary>
		/// <param name="endPointConfigurationName">The endpoint name (need to be defined on the client config file)</param>
		/// <param name="serial">The license serial</param>
		/// <param name="user">The license user</param>
		/// <param name="psw">The license password</param>
		/// <param name="filesPath">A list of file path to upload</param>
		public FileUploadLargeFileContainer(string endPointConfigurationName, Guid serial, Guid user, Guid psw, List<string> filesPath) : this(serial, user, psw, filesPath)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Shared setup for both public constructors; the path list is stored as given, without
        /// copying or checking.
        /// </summary>
        private FileUploadLargeFileContainer(Guid serial, Guid user, Guid psw, List<string> filePath)
        {
            Serial = serial;
            ApiUser = user;
            ApiPassword = psw;
            FilesPath = filePath;
        }
    }
}
