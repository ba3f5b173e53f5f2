/*
 * Request arguments holding a list of tracking IDs, plus the credentials and endpoint inherited
 * from BaseAuthenticateArgs. Each public endpoint constructor goes through the private credential
 * constructor, which forwards to the base, and then sets one endpoint form.
 */
using ZenvaTor.Models.Contract;
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Args
{
    public class CreateRestoreRequestArgs : BaseAuthenticateArgs, IEndPointConfiguration, IEndPointName, IUriBindingConfiguration
    {
        #region Public Constructors

        public CreateRestoreRequestArgs()
        {
        }

        /// <summary>
        /// Private, so a caller must give an endpoint along with the credentials or use the empty
        /// constructor.
        /// </summary>
        private CreateRestoreRequestArgs(Guid serial, Guid apiUser, Guid apiPassword) : base(serial, apiUser, apiPassword)
        {
        }

        public CreateRestoreRequestArgs(Uri endPoint, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointUri = endPoint;
        }

        public CreateRestoreRequestArgs(string endPointConfig, Guid serial, Guid apiUser, Guid apiPassword) : this(serial, apiUser, apiPassword)
        {
            EndPointConfigurationName = endPointConfig;
        }

        #endregion Public Constructors

        /// <summary>
        /// No constructor initialises this, so it stays null until a caller assigns it.
        /// </summary>
        public List<Guid> TrackingIDList { get; set; }

    }
}
