/*
 * Pairs an SEMessenging payload with the serial and API credential GUIDs, while the endpoint
 * settings come from BaseEndPointConfiguration.
 */
using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;

namespace ZenvaTor.Models.Args
{
    public class CreateMessengingArgs : BaseEndPointConfiguration, IAuthenticationNeeded
    {
        public SEMessenging Messenging { get; set; }

        public Guid Serial { get; set; }

        public Guid ApiUser { get; set; }

        public Guid ApiPassword { get; set; }
    }
}
