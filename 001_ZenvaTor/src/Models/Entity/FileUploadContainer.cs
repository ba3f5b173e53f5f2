using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Transport;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Entity
{
	/// <summary>
	/// Used to transport a list of files to upload at a secure endpoint with a license context
	/// </summary>
    public class FileUploadContainer : IFiles, IAuthenticatedEndpoint
    {
        /// <summary>
        /// Credentials and target for uploading FileArgs lists. Exactly one of EndPointUri or
        /// EndPointConfigurationName is set by the public constructors; the other stays null.
        /// </summary>
        public Guid ApiPassword { get; set; }

        public Guid ApiUser { get; set; }

        public string EndPointConfigurationName { get; set; }

        public Uri EndPointUri { get; set; }

        public List<FileArgs> FilesList { get; set; }

        public Guid Serial { get; set; }

		/// <summary>
		/// Initialize a new upload container to a remote endpoint
		/// </summary>
		/// <param name="endPointUri">The URI of the endpoint that will receive the upload request</param>
		/// <param name="serial">The license serial</param>
		/// <param name="user">The license user</param>
		/// <param name="psw">The license password</param>
		/// <param name="filesList">A list of files to upload</param>
		public FileUploadContainer(Uri endPointUri, Guid serial, Guid user, Guid psw, List<FileArgs> filesList) : this(serial, user, psw, filesList)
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
		/// <param name="filesList">A list of files to upload</param>
		public FileUploadContainer(string endPointConfigurationName, Guid serial, Guid user, Guid psw, List<FileArgs> filesList) : this(serial, user, psw, filesList)
        {
            EndPointConfigurationName = endPointConfigurationName;
        }

        /// <summary>
        /// Shared setup that both public constructors chain to, so the licence credentials and
        /// files are set before the endpoint field.
        /// </summary>
        private FileUploadContainer(Guid serial, Guid user, Guid psw, List<FileArgs> filesList)
        {
            Serial = serial;
            ApiUser = user;
            ApiPassword = psw;
            FilesList = filesList;
        }
    }
}
