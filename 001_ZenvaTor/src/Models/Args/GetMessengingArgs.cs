/*
 * Credentials and a hash key for fetching messenging data, with the endpoint coming from
 * BaseEndPointConfiguration.
 */
using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.Args
{
    public class GetMessengingArgs : BaseEndPointConfiguration, IAuthenticationNeeded
    {
        public Guid Serial { get; set; }

        public Guid ApiUser { get; set; }

        public Guid ApiPassword { get; set; }

        public string HashKey { get; set; }

    }
}
