// Stand-in for the remote JalvaVex service: its settings, read from standin.json.
using System;
using System.Collections.Generic;
using System.IO;
using ZenvaTor.Helpers;
using ZenvaTor.Models.Messenging;
using ZenvaTor.Models.Transport;

namespace JalvaVexStandIn
{
    public class StandInConfig
    {
        public string Prefix { get; set; }
        public string SemsEndpoint { get; set; }
        public string ReadUrl { get; set; }
        public string Outbox { get; set; }
        public string SesarVersion { get; set; }
        public Guid SesarVersionID { get; set; }
        public List<Account> Accounts { get; set; }
        public List<ZenvaTor.JalvaVex.Thesaurus> Thesaurus { get; set; }
        public List<ZenvaTor.JalvaVex.SensitiveTextPattern> Patterns { get; set; }

        public class Account
        {
            public Guid Serial { get; set; }
            public Guid ApiUser { get; set; }
            public Guid ApiPassword { get; set; }
            public string Email { get; set; }
            public SesarAgent Sesar { get; set; }
        }

        /// <summary>
        /// The account's SESAR agent: its pending configuration request, messenging address,
        /// notification contacts and parameters, and the signature resends asked of it.
        /// </summary>
        public class SesarAgent
        {
            public string RequestId { get; set; }
            public string InstanceHash { get; set; }
            public string MessengingAddress { get; set; }
            public List<ExceptionNotificationContact> NotificationContacts { get; set; }
            public NotificationParameters NotificationParameters { get; set; }
            public List<ResendSignatureManifestRequest> ResendSignatures { get; set; }
        }

        /// <summary>
        /// Reads standin.json beside the stand-in; a relative outbox is taken from the same folder.
        /// </summary>
        public static StandInConfig Load()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var config = SerializationHelper.DeserializeFromJson<StandInConfig>(File.ReadAllText(Path.Combine(folder, "standin.json")));
            config.Outbox = Path.Combine(folder, config.Outbox);
            return config;
        }
    }
}
